/*
 * Reads model, serial number and UUID strings from one data class row through the inherited
 * GetValue. Assignments are ignored, and both constructors set the same type GUID.
 */
namespace ElroLia
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class PPCSerialNumber : BaseDataClass
    {
        
        public PPCSerialNumber()
        {
            _dataClassTypeGuid = new global::System.Guid("eaa0803c-4bce-43e7-f60b-c85ad3e22101");
        }
        
        public PPCSerialNumber(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("eaa0803c-4bce-43e7-f60b-c85ad3e22101");
        }
        
        public string ModelInfo
        {
            get
            {
                return ((string)(GetValue("string", "Model Info")));
            }
            set
            {
            }
        }
        
        public string SerialNumber
        {
            get
            {
                return ((string)(GetValue("string", "Serial Number")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// UUID stays a string rather than System.Guid, so reading it does no parsing or format
        /// check.
        /// </summary>
        public string UUID
        {
            get
            {
                return ((string)(GetValue("string", "UUID")));
            }
            set
            {
            }
        }
    }
}
