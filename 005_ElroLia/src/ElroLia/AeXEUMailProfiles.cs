/*
 * Presents mail profile details from a data class row as three string properties. Each getter
 * fetches its column through the inherited GetValue and casts it, and each setter is empty, so the
 * row can't be changed through this class.
 */
namespace ElroLia
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class AeXEUMailProfiles : BaseDataClass
    {
        
        public AeXEUMailProfiles()
        {
            _dataClassTypeGuid = new global::System.Guid("baed3836-c534-41b4-a489-bdbce7b6ffb6");
        }
        
        public AeXEUMailProfiles(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("baed3836-c534-41b4-a489-bdbce7b6ffb6");
        }
        
        /// <summary>
        /// DefaultProfile is a string, not a bool. Any test for whether a profile is the default
        /// has to compare text, which this class does not interpret.
        /// </summary>
        public string DefaultProfile
        {
            get
            {
                return ((string)(GetValue("string", "Default Profile")));
            }
            set
            {
            }
        }
        
        public string ProfileName
        {
            get
            {
                return ((string)(GetValue("string", "Profile Name")));
            }
            set
            {
            }
        }
        
        public string ProviderName
        {
            get
            {
                return ((string)(GetValue("string", "Provider Name")));
            }
            set
            {
            }
        }
    }
}
