/*
 * Reads one network adapter's TCP/IP settings as strings from a data class row. Each getter casts
 * the result of the inherited GetValue for its key, and each setter ignores assignment. Both
 * constructors set the same type GUID.
 */
namespace ElroLia
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class TcpIp : BaseDataClass
    {
        
        public TcpIp()
        {
            _dataClassTypeGuid = new global::System.Guid("14cb61a4-96e1-4a8a-9692-dab5a0a3e23d");
        }
        
        public TcpIp(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("14cb61a4-96e1-4a8a-9692-dab5a0a3e23d");
        }
        
        public string AdapterName
        {
            get
            {
                return ((string)(GetValue("string", "Adapter Name")));
            }
            set
            {
            }
        }
        
        public string BroadcastAddress
        {
            get
            {
                return ((string)(GetValue("string", "Broadcast Address")));
            }
            set
            {
            }
        }
        
        public string DomainName
        {
            get
            {
                return ((string)(GetValue("string", "Domain Name")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Flags is returned as text, not as a numeric bit field, and is not decoded here.
        /// </summary>
        public string Flags
        {
            get
            {
                return ((string)(GetValue("string", "Flags")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// IPAddress, NetworkMask and BroadcastAddress are plain strings. No System.Net.IPAddress
        /// parsing is done, so malformed text passes through unchanged.
        /// </summary>
        public string IPAddress
        {
            get
            {
                return ((string)(GetValue("string", "IP Address")));
            }
            set
            {
            }
        }
        
        public string NetworkMask
        {
            get
            {
                return ((string)(GetValue("string", "Network Mask")));
            }
            set
            {
            }
        }
    }
}
