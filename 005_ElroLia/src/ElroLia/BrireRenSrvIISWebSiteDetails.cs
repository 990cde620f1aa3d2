using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    #region BrireRenSrvIISWebSiteDetails

    /// <summary>
    /// <p>
    /// This data class is populated by the installations script agent plug-in.  This
    /// plug-in reports details about the IIS installation.  These details include:
    /// </p>
    /// <p>
    /// Access - read, write or read/write<br/>
    /// AnonymousAccessEnabled - yes or no<br/>
    /// ApplicationName - the name of the application deployed on the website<br/>
    /// ApplicationPool - the name of the application pool associated with the application<br/>
    /// ASPScriptTimeoutSeconds - number of seconds before an ASP script timesout<br/>
    /// BandwidthThrottlingEnabled - yes or no<br/>
    /// BandwidthThrottlingLimitKBPS - total KBPS limit, 0 indicates no limit<br/>
    /// BasicAuthenticationEnabled - yes or no<br/>
    /// BufferingEnabled - yes or no<br/>
    /// CertificatesEnabled - yes or no<br/>
    /// ConnectionLimit - 'unlimited' or an explicitly client count<br/>
    /// ConnectionTimeoutSeconds - number of seconds before a connection times out<br/>
    /// ContentExpirationEnabled - yes or no<br/>
    /// ContentExpirationSettings - text description of time<br/>
    /// ContentLocation - a description of the active content source (directory, share, uri, redirect)<br/>
    /// ContentLocationPath - the full path to the content directory<br/>
    /// DefaultASPLanguage - manager, permission editor<br/>
    /// DefaultDocumentEnabled - yes or no<br/>
    /// DefaultDocumentName - document name<br/>
    /// DigestAuthenticationEnabled - yes or no<br/>
    /// DotNetPassportAuthenticationEnabled - yes or no<br/>
    /// EnforceProcessThrottling - yes or no<br/>
    /// ExecutePermissions - none, scripts, scripts and executables<br/>
    /// HostHeaders - header information for the mutile-host configuration<br/>
    /// IntegratedAuthenticationEnabled - yes or no<br/>
    /// LoggingEnabled - yes or no<br/>
    /// MaximumCPUUsePercentage - 0 indicates no limit<br/>
    /// ParentPathsEnabled - yes or no<br/>
    /// ProcessThrottlingEnabled - yes or no<br/>
    /// SessionStateEnabled - yes or no<br/>
    /// SessionTimeoutMinutes - number of minutes before a session times out<br/>
    /// SSLPorts - TCP port<br/>
    /// TCPPorts - TCP port<br/>
    /// WebsiteName - the name of the IIS website<br/>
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
    public class BrireRenSrvIISWebSiteDetails : BaseDataClass
    {
        /// <summary>
        /// The GUID ties this wrapper to one stored data class. Both constructors assign the same
        /// literal, so if only one is edited, objects built the two ways read from different data
        /// classes. Every setter in this class has an empty body, so assignments compile and are
        /// silently dropped.
        /// </summary>
        public  BrireRenSrvIISWebSiteDetails()
        {
            _dataClassTypeGuid = new Guid("{E76AA019-CD8B-47C4-9665-45C6ECD266C6}");
        }

        /// <summary>
        /// The assignment runs after base(data) returns, so it replaces any GUID the base
        /// constructor may have left in the field.
        /// </summary>
        public  BrireRenSrvIISWebSiteDetails(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("{E76AA019-CD8B-47C4-9665-45C6ECD266C6}");
        }

        /// <summary>
        /// "Access" - type string
        /// </summary>
        public  string Access
        {
            get
            {
                                // The second argument is the stored attribute name, not the
                                // property name. The two differ in spaces and brackets, as in "ASP
                                // Script Timeout (Seconds)", so copy keys exactly as written. The
                                // first argument names the value type and has to agree with the
                                // cast on the same line.
                                return (string)GetValue("string", "Access");
                            }

            // Assignments stop here and nothing is passed on, so the value read back is unaffected
            // by them.
            set
            {
            }
        }

        /// <summary>
        /// "Anonymous Access Enabled" - type string
        /// </summary>
        public  string AnonymousAccessEnabled
        {
            get
            {
                                // The yes-or-no flags are text, not bool. bool.Parse accepts only
                                // "True" or "False" and throws FormatException on "yes", so
                                // compare the strings instead.
                                return (string)GetValue("string", "Anonymous Access Enabled");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Application Name" - type string
        /// </summary>
        public  string ApplicationName
        {
            get
            {
                                return (string)GetValue("string", "Application Name");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Application Pool" - type string
        /// </summary>
        public  string ApplicationPool
        {
            get
            {
                                return (string)GetValue("string", "Application Pool");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "ASP Script Timeout (Seconds)" - type string
        /// </summary>
        public  string ASPScriptTimeoutSeconds
        {
            get
            {
                                // This is a number of seconds held as text. int.Parse throws
                                // FormatException on empty or non-digit text, so int.TryParse is
                                // the tolerant way to read it.
                                return (string)GetValue("string", "ASP Script Timeout (Seconds)");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Bandwidth Throttling Enabled" - type string
        /// </summary>
        public  string BandwidthThrottlingEnabled
        {
            get
            {
                                return (string)GetValue("string", "Bandwidth Throttling Enabled");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Bandwidth Throttling Limit (KBPS)" - type string
        /// </summary>
        public  string BandwidthThrottlingLimitKBPS
        {
            get
            {
                                // A value of 0 means no limit. A test such as limit < 100 would
                                // treat "0" as the tightest limit, so handle "0" before comparing.
                                return (string)GetValue("string", "Bandwidth Throttling Limit (KBPS)");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Basic Authentication Enabled" - type string
        /// </summary>
        public  string BasicAuthenticationEnabled
        {
            get
            {
                                return (string)GetValue("string", "Basic Authentication Enabled");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Buffering Enabled" - type string
        /// </summary>
        public  string BufferingEnabled
        {
            get
            {
                                return (string)GetValue("string", "Buffering Enabled");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Certificates Enabled" - type string
        /// </summary>
        public  string CertificatesEnabled
        {
            get
            {
                                return (string)GetValue("string", "Certificates Enabled");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Connection Limit" - type string
        /// </summary>
        public  string ConnectionLimit
        {
            get
            {
                                // Holds either the word unlimited or a client count, for example
                                // "unlimited" or "500". int.Parse throws on the first form, so
                                // check for the word before parsing.
                                return (string)GetValue("string", "Connection Limit");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Connection Timeout (Seconds)" - type int
        /// </summary>
        public  int ConnectionTimeoutSeconds
        {
            get
            {
                                // This is the only timeout read as int; the other two are text.
                                // The boxed result is unboxed, so a null throws
                                // NullReferenceException, and a boxed value of another numeric
                                // type throws InvalidCastException.
                                return (int)GetValue("int", "Connection Timeout (Seconds)");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Content Expiration Enabled" - type string
        /// </summary>
        public  string ContentExpirationEnabled
        {
            get
            {
                                return (string)GetValue("string", "Content Expiration Enabled");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Content Expiration Settings" - type string
        /// </summary>
        public  string ContentExpirationSettings
        {
            get
            {
                                return (string)GetValue("string", "Content Expiration Settings");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Content Location" - type string
        /// </summary>
        public  string ContentLocation
        {
            get
            {
                                // Says what kind of source serves the content (directory, share,
                                // uri or redirect). ContentLocationPath holds the path itself, so
                                // read the two together.
                                return (string)GetValue("string", "Content Location");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Content Location Path" - type string
        /// </summary>
        public  string ContentLocationPath
        {
            get
            {
                                return (string)GetValue("string", "Content Location Path");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Default ASP Language" - type string
        /// </summary>
        public  string DefaultASPLanguage
        {
            get
            {
                                return (string)GetValue("string", "Default ASP Language");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Default Document Enabled" - type string
        /// </summary>
        public  string DefaultDocumentEnabled
        {
            get
            {
                                return (string)GetValue("string", "Default Document Enabled");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Default Document Name" - type string
        /// </summary>
        public  string DefaultDocumentName
        {
            get
            {
                                return (string)GetValue("string", "Default Document Name");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Digest Authentication Enabled" - type string
        /// </summary>
        public  string DigestAuthenticationEnabled
        {
            get
            {
                                return (string)GetValue("string", "Digest Authentication Enabled");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Dot Net Passport Authentication Enabled" - type string
        /// </summary>
        public  string DotNetPassportAuthenticationEnabled
        {
            get
            {
                                return (string)GetValue("string", "Dot Net Passport Authentication Enabled");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Enforce Process Throttling" - type string
        /// </summary>
        public  string EnforceProcessThrottling
        {
            get
            {
                                return (string)GetValue("string", "Enforce Process Throttling");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Execute Permissions" - type string
        /// </summary>
        public  string ExecutePermissions
        {
            get
            {
                                // Holds one of three text values. "scripts" is a prefix of
                                // "scripts and executables", so a StartsWith test matches both.
                                return (string)GetValue("string", "Execute Permissions");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Host Headers" - type string
        /// </summary>
        public  string HostHeaders
        {
            get
            {
                                return (string)GetValue("string", "Host Headers");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Integrated Authentication Enabled" - type string
        /// </summary>
        public  string IntegratedAuthenticationEnabled
        {
            get
            {
                                return (string)GetValue("string", "Integrated Authentication Enabled");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Logging Enabled" - type string
        /// </summary>
        public  string LoggingEnabled
        {
            get
            {
                                return (string)GetValue("string", "Logging Enabled");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Maximum CPU Use Percentage" - type string
        /// </summary>
        public  string MaximumCPUUsePercentage
        {
            get
            {
                                // Text, with 0 meaning no limit: "0" is uncapped, while "50" caps
                                // use at 50 percent.
                                return (string)GetValue("string", "Maximum CPU Use Percentage");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Parent Paths Enabled" - type string
        /// </summary>
        public  string ParentPathsEnabled
        {
            get
            {
                                return (string)GetValue("string", "Parent Paths Enabled");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Process Throttling Enabled" - type string
        /// </summary>
        public  string ProcessThrottlingEnabled
        {
            get
            {
                                return (string)GetValue("string", "Process Throttling Enabled");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Session State Enabled" - type string
        /// </summary>
        public  string SessionStateEnabled
        {
            get
            {
                                return (string)GetValue("string", "Session State Enabled");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Session Timeout (Minutes)" - type string
        /// </summary>
        public  string SessionTimeoutMinutes
        {
            get
            {
                                // Minutes, whereas the two other timeouts are in seconds: a value
                                // of 20 here equals 1200 in ASPScriptTimeoutSeconds units.
                                return (string)GetValue("string", "Session Timeout (Minutes)");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "SSL Ports" - type string
        /// </summary>
        public  string SSLPorts
        {
            get
            {
                                // Port fields are text, not numbers, so any port range check needs
                                // a parse first.
                                return (string)GetValue("string", "SSL Ports");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "TCP Ports" - type string
        /// </summary>
        public  string TCPPorts
        {
            get
            {
                                return (string)GetValue("string", "TCP Ports");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Website Name" - type string
        /// </summary>
        public  string WebsiteName
        {
            get
            {
                                return (string)GetValue("string", "Website Name");
                            }

            set
            {
            }
        }

    } // BrireRenSrvIISWebSiteDetails

    #endregion
} // ElroLia
