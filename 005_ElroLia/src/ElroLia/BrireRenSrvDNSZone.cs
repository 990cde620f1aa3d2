/*
 * Reads four string fields of a DNS zone from a data class row. Each getter goes through the
 * inherited GetValue with a "string" tag, and each setter ignores its value. Both constructors set
 * the same fixed type GUID.
 */
namespace ElroLia
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class BrireRenSrvDNSZone : BaseDataClass
    {
        
        public BrireRenSrvDNSZone()
        {
            _dataClassTypeGuid = new global::System.Guid("76eb6568-34df-4154-bd38-1d094c683a70");
        }
        
        public BrireRenSrvDNSZone(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("76eb6568-34df-4154-bd38-1d094c683a70");
        }
        
        /// <summary>
        /// ActiveDirectoryIntegrated and Reverse return strings rather than bool, so any true or
        /// false test is done on the text by the caller.
        /// </summary>
        public string ActiveDirectoryIntegrated
        {
            get
            {
                return ((string)(GetValue("string", "Active Directory Integrated")));
            }
            set
            {
            }
        }
        
        public string Name
        {
            get
            {
                return ((string)(GetValue("string", "Name")));
            }
            set
            {
            }
        }
        
        public string Reverse
        {
            get
            {
                return ((string)(GetValue("string", "Reverse")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// ZoneType is returned as free text; no enumeration is applied.
        /// </summary>
        public string ZoneType
        {
            get
            {
                return ((string)(GetValue("string", "Zone Type")));
            }
            set
            {
            }
        }
    }
}
