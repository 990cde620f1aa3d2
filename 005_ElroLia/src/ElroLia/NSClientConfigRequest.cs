using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    #region NSClientConfigRequest

    /// <summary>
    /// <p>
    /// The data class for client updates.  This data class contains details about the
    /// updates for a access to the client config.  These details include:
    /// </p>
    /// <p>
    /// CurrentRequests - the number of concurrent requests to the client config being reported<br/>
    /// RequestSize - the number of bytes in the request<br/>
    /// ResourceGuid - the guid of the resource requesting the client<br/>
    /// ResponseSize - the number of bytes in the response<br/>
    /// StartTime - the time of the last response<br/>
    /// Status - the result of the last request (success, no config, failed)<br/>
    /// StatusCode - an internal counter value<br/>
    /// TickCount - the number of ticks (only ticks since start are reported)<br/>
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
    public class NSClientConfigRequest : BaseDataClass
    {
        /// <summary>
        /// Holds per-request figures for client config access, and all setters are empty. The int,
        /// Guid and DateTime reads unbox, so a null stored value throws NullReferenceException for
        /// them, while the string read passes null through.
        /// </summary>
        public  NSClientConfigRequest()
        {
            _dataClassTypeGuid = new Guid("{493ACD3E-E0BC-48BE-9364-4E56FD021290}");
        }

        public  NSClientConfigRequest(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("{493ACD3E-E0BC-48BE-9364-4E56FD021290}");
        }

        /// <summary>
        /// "CurrentRequests" - the number of concurrent requests to the client config being reported - type int
        /// </summary>
        public  int CurrentRequests
        {
            get
            {
                                // A snapshot of concurrent requests at the time of reporting, per
                                // the class doc.
                                return (int)GetValue("int", "CurrentRequests");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "RequestSize" - the number of bytes in the request - type int
        /// </summary>
        public  int RequestSize
        {
            get
            {
                                // Bytes as int, so a single request above 2,147,483,647 bytes
                                // cannot be represented. Sums over many rows should use long.
                                return (int)GetValue("int", "RequestSize");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "ResourceGuid" - the guid of the resource requesting the client - type Guid
        /// </summary>
        public  Guid ResourceGuid
        {
            get
            {
                                return (Guid)GetValue("Guid", "ResourceGuid");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "ResponseSize" - the number of bytes in the response - type int
        /// </summary>
        public  int ResponseSize
        {
            get
            {
                                return (int)GetValue("int", "ResponseSize");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "StartTime" - the time of the last response - type DateTime
        /// </summary>
        public  DateTime StartTime
        {
            get
            {
                                return (DateTime)GetValue("DateTime", "StartTime");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Status" - the result of the last request (success, no config, failed) - type string
        /// </summary>
        public  string Status
        {
            get
            {
                                // The text values include "no config" with a space, so match the
                                // whole string.
                                return (string)GetValue("string", "Status");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "StatusCode" - an internal counter value - type int
        /// </summary>
        public  int StatusCode
        {
            get
            {
                                return (int)GetValue("int", "StatusCode");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "TickCount" - the number of ticks (only ticks since start are reported) - type int
        /// </summary>
        public  int TickCount
        {
            get
            {
                                return (int)GetValue("int", "TickCount");
                            }

            set
            {
            }
        }

    } // NSClientConfigRequest

    #endregion
} // ElroLia
