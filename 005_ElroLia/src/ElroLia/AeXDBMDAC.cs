/*
 * Exposes three version strings from one data class row as read-only properties, each read by key
 * through the inherited GetValue and cast to string. Both constructors set the same fixed type
 * GUID.
 */
namespace ElroLia
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class AeXDBMDAC : BaseDataClass
    {
        
        public AeXDBMDAC()
        {
            _dataClassTypeGuid = new global::System.Guid("09d82339-a8ed-497f-a252-82aad71a53c8");
        }
        
        public AeXDBMDAC(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("09d82339-a8ed-497f-a252-82aad71a53c8");
        }
        
        public string FullInstallVer
        {
            get
            {
                return ((string)(GetValue("string", "FullInstallVer")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// The key "IE5_Version" keeps its underscore exactly as written. As with the other setters
        /// here, assignment is ignored.
        /// </summary>
        public string IE5_Version
        {
            get
            {
                return ((string)(GetValue("string", "IE5_Version")));
            }
            set
            {
            }
        }
        
        public string Version
        {
            get
            {
                return ((string)(GetValue("string", "Version")));
            }
            set
            {
            }
        }
    }
}
