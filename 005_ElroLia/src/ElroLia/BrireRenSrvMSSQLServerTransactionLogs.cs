/*
 * Reads one row of a data class through three string properties and one int property, each via the
 * inherited GetValue with a type name and column label followed by a matching cast. Setters ignore
 * their values. Both constructors set one fixed GUID in _dataClassTypeGuid.
 */
namespace ElroLia {
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System;

    [Serializable()]
    public class BrireRenSrvMSSQLServerTransactionLogs : BaseDataClass {

        public BrireRenSrvMSSQLServerTransactionLogs() {
            _dataClassTypeGuid = new global::System.Guid("cf5d866a-383d-4f5d-a79f-8dc2e3f4bb2d");
        }

        public BrireRenSrvMSSQLServerTransactionLogs(DataClassRowData data) : 
                base(data) {
            // Keep identical to the parameterless constructor's GUID; this assignment comes after
            // base(data).
            _dataClassTypeGuid = new global::System.Guid("cf5d866a-383d-4f5d-a79f-8dc2e3f4bb2d");
        }
        /// <summary>
        /// DatabaseName
        /// </summary>
        public string DatabaseName {
            get {
                return ((string)(this.GetValue("string", "Database Name")));
            }
            set {
            }
        }
        /// <summary>
        /// InstanceName
        /// </summary>
        public string InstanceName {
            get {
                return ((string)(this.GetValue("string", "Instance Name")));
            }
            set {
            }
        }
        /// <summary>
        /// LogFilePath
        /// </summary>
        public string LogFilePath {
            get {
                return ((string)(this.GetValue("string", "Log File Path")));
            }
            set {
            }
        }
        /// <summary>
        /// LogFileSizeMB
        /// </summary>
        public int LogFileSizeMB {
            get {
                // Megabytes as int, unboxed; converting to bytes needs long, as 4096 MB times
                // 1,048,576 is 4,294,967,296, beyond int.MaxValue. A null from GetValue throws
                // NullReferenceException.
                return ((int)(this.GetValue("int", "Log File Size (MB)")));
            }
            set {
            }
        }
    }
}
