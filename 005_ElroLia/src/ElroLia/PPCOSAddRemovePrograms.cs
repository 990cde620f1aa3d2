/*
 * Reads a program name and a system component flag as strings from one data class row, through the
 * inherited GetValue, with setters that ignore assignment.
 */
namespace ElroLia
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class PPCOSAddRemovePrograms : BaseDataClass
    {
        
        public PPCOSAddRemovePrograms()
        {
            _dataClassTypeGuid = new global::System.Guid("ad3dfa1a-baa6-3ca5-f7c5-6d00990ec4a6");
        }
        
        public PPCOSAddRemovePrograms(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("ad3dfa1a-baa6-3ca5-f7c5-6d00990ec4a6");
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
        
        /// <summary>
        /// Returned as a string from the "System Component" key; no boolean conversion is done.
        /// </summary>
        public string SystemComponent
        {
            get
            {
                return ((string)(GetValue("string", "System Component")));
            }
            set
            {
            }
        }
    }
}
