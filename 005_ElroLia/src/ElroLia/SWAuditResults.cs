/*
 * Exposes a software audit run's agent version, counts, duration and scan time from one data class
 * row. Getters read through the inherited GetValue and unbox or cast by type tag, and setters are
 * empty.
 */
namespace ElroLia
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class SWAuditResults : BaseDataClass
    {
        
        public SWAuditResults()
        {
            _dataClassTypeGuid = new global::System.Guid("451d0c0f-b28c-e568-8f68-25349569bf63");
        }
        
        public SWAuditResults(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("451d0c0f-b28c-e568-8f68-25349569bf63");
        }
        
        public string AgentVersion
        {
            get
            {
                return ((string)(GetValue("string", "Agent Version")));
            }
            set
            {
            }
        }
        
        public int FilesExamined
        {
            get
            {
                return ((int)(GetValue("int", "Files Examined")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// This ProductType is a string column, unrelated to the int ProductType of
        /// D_SoftwareComponent.
        /// </summary>
        public string ProductType
        {
            get
            {
                return ((string)(GetValue("string", "Product Type")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// ScanDuration is an int with no unit in its key or here, and it is not turned into a
        /// TimeSpan.
        /// </summary>
        public int ScanDuration
        {
            get
            {
                return ((int)(GetValue("int", "Scan Duration")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Unboxes to DateTime; like the int properties above, it throws if GetValue returns null.
        /// </summary>
        public global::System.DateTime ScanTime
        {
            get
            {
                return ((global::System.DateTime)(GetValue("DateTime", "Scan Time")));
            }
            set
            {
            }
        }
        
        public int TotalProductsReported
        {
            get
            {
                return ((int)(GetValue("int", "Total Products Reported")));
            }
            set
            {
            }
        }
    }
}
