/*
 * Exposes a data class GUID and a presentation state string from one row. Both are read through
 * the inherited GetValue and neither can be changed by assignment.
 */
namespace ElroLia
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class DataClassPresentation : BaseDataClass
    {
        
        public DataClassPresentation()
        {
            _dataClassTypeGuid = new global::System.Guid("a2e62920-44b6-4500-82e3-43a113e73428");
        }
        
        public DataClassPresentation(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("a2e62920-44b6-4500-82e3-43a113e73428");
        }
        
        /// <summary>
        /// Unboxes to Guid, so a null from GetValue throws NullReferenceException instead of
        /// returning Guid.Empty.
        /// </summary>
        public global::System.Guid DataClassGuid
        {
            get
            {
                return ((global::System.Guid)(GetValue("Guid", "DataClassGuid")));
            }
            set
            {
            }
        }
        
        public string PresentationState
        {
            get
            {
                return ((string)(GetValue("string", "PresentationState")));
            }
            set
            {
            }
        }
    }
}
