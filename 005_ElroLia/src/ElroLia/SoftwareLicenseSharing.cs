/*
 * Read-write wrapper for a licence sharing row with a donor GUID and a count. Getters unbox from
 * the inherited GetValue, setters box into SetValue, and both use matching type tags and keys.
 */
namespace ElroLia
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class SoftwareLicenseSharing : BaseDataClass
    {
        
        public SoftwareLicenseSharing()
        {
            _dataClassTypeGuid = new global::System.Guid("7d5da122-4b67-458d-a08d-7d54182444ca");
        }
        
        public SoftwareLicenseSharing(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("7d5da122-4b67-458d-a08d-7d54182444ca");
        }
        
        public global::System.Guid LicenseDonator
        {
            get
            {
                return ((global::System.Guid)(GetValue("Guid", "License Donator")));
            }
            set
            {
                // The Guid is boxed with an explicit object cast before SetValue, as the int
                // setter below does too. The getter unboxes it back under the same "Guid" tag.
                SetValue("Guid", "License Donator", ((object)(value)));
            }
        }
        
        public int Number
        {
            get
            {
                return ((int)(GetValue("int", "Number")));
            }
            set
            {
                SetValue("int", "Number", ((object)(value)));
            }
        }
    }
}
