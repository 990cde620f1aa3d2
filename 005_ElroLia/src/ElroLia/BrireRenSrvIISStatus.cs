using System;
using System.Collections.Generic;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    #region BrireRenSrvIISStatus

    /// <summary>
    /// <p>
    /// This data class is populated by the installations script agent plug-in.  This
    /// plug-in reports details about the IIS installation.  These details include:
    /// </p>
    /// <p>
    /// AccessDeniedMessage - the text for the access denied message<br/>
    /// ApplicationServerConsole - yes or no<br/>
    /// BITSService - yes or no<br/>
    /// COMPlusService - yes or no<br/>
    /// FrontPageServerExtensions - yes or no<br/>
    /// IISService - yes or no<br/>
    /// IISVersion - the version of IIS installed (5.0, 5.1)<br/>
    /// InternetDataConnector - yes or no<br/>
    /// InternetPrinting - yes or no<br/>
    /// MessageQueueService - yes or no<br/>
    /// NetworkDTC - yes or no<br/>
    /// NNTPService - yes or no<br/>
    /// RemoteAdmin - yes or no<br/>
    /// RemoteDesktopWebConnection - yes or no<br/>
    /// ServerSideIncludes - yes or no<br/>
    /// ASP - installed or not installed (not present in IIS 5.0 and 5.1)<br/>
    /// ASPNet - installed or not installed (not present in IIS 5.0 and 5.1)<br/>
    /// SMTPService - yes or no<br/>
    /// WebDAV - yes or no<br/>
    /// WWWService - yes or no<br/>
    /// </p>
    ///
    /// <p>You access data from this class from the Alvovio.Workflow.Core.ResourceModelService.IResourceReference object you obtain using one of the following from a resource object:
    /// <list type="bullet">
    /// <item>
    /// <description>the GetDataClass method for a matching query filter</description>
    /// </item>
    /// <item>
    /// <description>the GetDataClasses method to return all instances of this data class</description>
    /// </item>
    /// </list>
    /// </p>
    /// <p><b>NOTE:</b> This class can only be used to reference values.  Instances of this class cannot be created.</p>
    /// </summary>
    [Serializable]
    public class BrireRenSrvIISStatus : BaseDataClass
    {
        /// <summary>
        /// Flags come from the installations script agent plug-in, and every setter is empty. Most
        /// flags hold "yes" or "no", but ASP and ASPNet hold "installed" or "not installed", so one
        /// check cannot serve all flags.
        /// </summary>
        public  BrireRenSrvIISStatus()
        {
            _dataClassTypeGuid = new Guid("{729F8D8E-6602-4374-B5D1-9DD630462C13}");
        }

        /// <summary>
        /// Assigned after base(data) returns, so it replaces any value the base constructor set.
        /// Keep it equal to the literal in the parameterless constructor.
        /// </summary>
        public  BrireRenSrvIISStatus(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("{729F8D8E-6602-4374-B5D1-9DD630462C13}");
        }

        /// <summary>
        /// "Access Denied Message" - the text for the access denied message - type string
        /// </summary>
        public  string AccessDeniedMessage
        {
            get
            {
                                return (string)GetValue("string", "Access Denied Message");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Application Server Console" - yes or no - type string
        /// </summary>
        public  string ApplicationServerConsole
        {
            get
            {
                                // Reads as text such as "yes". An empty or missing value is
                                // neither yes nor no, so treat it separately from "no".
                                return (string)GetValue("string", "Application Server Console");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "ASP" - installed or not installed (not present in IIS 5.0 and 5.1) - type string
        /// </summary>
        public  string ASP
        {
            get
            {
                                // "not installed" contains "installed", so a Contains("installed")
                                // test is true for both; compare whole strings. Per the class doc,
                                // this value is absent for IIS 5.0 and 5.1, so callers have to
                                // allow for no value.
                                return (string)GetValue("string", "ASP");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "ASP Net" - installed or not installed (not present in IIS 5.0 and 5.1) - type string
        /// </summary>
        public  string ASPNet
        {
            get
            {
                                // The key is "ASP Net" with a space, while the property is ASPNet.
                                return (string)GetValue("string", "ASP Net");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "BITS Service" - yes or no - type string
        /// </summary>
        public  string BITSService
        {
            get
            {
                                return (string)GetValue("string", "BITS Service");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "COM Plus Service" - yes or no - type string
        /// </summary>
        public  string COMPlusService
        {
            get
            {
                                return (string)GetValue("string", "COM Plus Service");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Front Page Server Extensions" - yes or no - type string
        /// </summary>
        public  string FrontPageServerExtensions
        {
            get
            {
                                return (string)GetValue("string", "Front Page Server Extensions");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "IIS Service" - yes or no - type string
        /// </summary>
        public  string IISService
        {
            get
            {
                                // bool.Parse accepts only "True" or "False" and throws
                                // FormatException on "yes", so compare the text instead.
                                return (string)GetValue("string", "IIS Service");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "IIS Version" - the version of IIS installed (5.0, 5.1) - type string
        /// </summary>
        public  string IISVersion
        {
            get
            {
                                // A version held as text: ordinal comparison puts "10.0" before
                                // "5.1", so parse with Version.TryParse before ordering.
                                return (string)GetValue("string", "IIS Version");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Internet Data Connector" - yes or no - type string
        /// </summary>
        public  string InternetDataConnector
        {
            get
            {
                                return (string)GetValue("string", "Internet Data Connector");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Internet Printing" - yes or no - type string
        /// </summary>
        public  string InternetPrinting
        {
            get
            {
                                return (string)GetValue("string", "Internet Printing");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Message Queue Service" - yes or no - type string
        /// </summary>
        public  string MessageQueueService
        {
            get
            {
                                return (string)GetValue("string", "Message Queue Service");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Network DTC" - yes or no - type string
        /// </summary>
        public  string NetworkDTC
        {
            get
            {
                                return (string)GetValue("string", "Network DTC");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "NNTP Service" - yes or no - type string
        /// </summary>
        public  string NNTPService
        {
            get
            {
                                return (string)GetValue("string", "NNTP Service");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Remote Admin" - yes or no - type string
        /// </summary>
        public  string RemoteAdmin
        {
            get
            {
                                return (string)GetValue("string", "Remote Admin");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Remote Desktop Web Connection" - yes or no - type string
        /// </summary>
        public  string RemoteDesktopWebConnection
        {
            get
            {
                                return (string)GetValue("string", "Remote Desktop Web Connection");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Server Side Includes" - yes or no - type string
        /// </summary>
        public  string ServerSideIncludes
        {
            get
            {
                                return (string)GetValue("string", "Server Side Includes");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "SMTP Service" - yes or no - type string
        /// </summary>
        public  string SMTPService
        {
            get
            {
                                return (string)GetValue("string", "SMTP Service");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "WebDAV" - yes or no - type string
        /// </summary>
        public  string WebDAV
        {
            get
            {
                                // Most flag keys have spaces, as in "WWW Service", but "WebDAV"
                                // has none, so keep each spelling.
                                return (string)GetValue("string", "WebDAV");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "WWW Service" - yes or no - type string
        /// </summary>
        public  string WWWService
        {
            get
            {
                                return (string)GetValue("string", "WWW Service");
                            }

            set
            {
            }
        }

    } // BrireRenSrvIISStatus

    #endregion
} // ElroLia
