/*
 * Reads one row of a data class through two int getters and one string getter, each passing a type
 * name and column label to the inherited GetValue and casting; setters discard values, and both
 * constructors store the same fixed GUID in _dataClassTypeGuid.
 */
namespace ElroLia {
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System;

    [Serializable()]
    public class SWDiskUsage : BaseDataClass {

        public SWDiskUsage() {
            _dataClassTypeGuid = new global::System.Guid("ca91be5b-725c-cb7a-014d-e454cd268764");
        }

        public SWDiskUsage(DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("ca91be5b-725c-cb7a-014d-e454cd268764");
        }
        /// <summary>
        /// Total FilesSize in Kb
        /// </summary>
        public int TotalFileSizesKb {
            get {
                // Kilobytes as int, so the most it can hold is 2,147,483,647 KB, just under 2 TiB;
                // a null from GetValue throws on unboxing.
                return ((int)(this.GetValue("int", "Total FileSizes Kb")));
            }
            set {
            }
        }
        /// <summary>
        /// Total Files Returned During a Scan
        /// </summary>
        public int TotalFilesReported {
            get {
                return ((int)(this.GetValue("int", "Total Files Reported")));
            }
            set {
            }
        }
        /// <summary>
        /// Type of File Returned
        /// </summary>
        public string Type {
            get {
                return ((string)(this.GetValue("string", "Type")));
            }
            set {
            }
        }
    }
}
