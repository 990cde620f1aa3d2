/*
 * Wraps a single-column data class row. Both constructors set the same fixed type GUID.
 */
namespace ElroLia
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class Reboot : BaseDataClass
    {
        
        public Reboot()
        {
            _dataClassTypeGuid = new global::System.Guid("c14991ec-505e-4266-9662-751b8381aa88");
        }
        
        public Reboot(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("c14991ec-505e-4266-9662-751b8381aa88");
        }
        
        /// <summary>
        /// Called Reboot_Value because a member may not share its class's name. It reads the
        /// "Reboot" key and ignores assignment.
        /// </summary>
        public string Reboot_Value
        {
            get
            {
                return ((string)(GetValue("string", "Reboot")));
            }
            set
            {
            }
        }
    }
}
