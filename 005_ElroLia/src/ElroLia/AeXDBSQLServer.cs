/*
 * Exposes one row of a BaseDataClass-based data class as typed properties that are read-only in
 * effect: each getter passes a type name and a column label to the inherited GetValue and casts
 * what comes back, and each setter drops the assigned value. Both constructors store one fixed
 * GUID in the inherited _dataClassTypeGuid field; the row-data overload does so after base(data)
 * returns.
 */
namespace ElroLia {
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System;

    [Serializable()]
    public class AeXDBSQLServer : BaseDataClass {

        public AeXDBSQLServer() {
            _dataClassTypeGuid = new global::System.Guid("034f755a-68eb-4cba-97a4-593673324e3c");
        }

        public AeXDBSQLServer(DataClassRowData data) : 
                base(data) {
            // Runs after base(data), so whatever the base constructor left in _dataClassTypeGuid
            // is replaced; keep this GUID identical to the one in the parameterless constructor.
            _dataClassTypeGuid = new global::System.Guid("034f755a-68eb-4cba-97a4-593673324e3c");
        }
        /// <summary>
        /// AutoANSIToOEM
        /// </summary>
        public string AutoANSIToOEM {
            get {
                // The column label, not the property name, selects the value, and the label is
                // spaced and cased differently ("Auto ANSI to OEM"), so renaming the property is
                // harmless but editing the string changes which column is read.
                return ((string)(this.GetValue("string", "Auto ANSI to OEM")));
            }
            // Assigning compiles but leaves the row untouched; the next read still returns the
            // GetValue result.
            set {
            }
        }
        /// <summary>
        /// RegisteredOrganization
        /// </summary>
        public string RegisteredOrganization {
            get {
                return ((string)(this.GetValue("string", "Registered Organization")));
            }
            set {
            }
        }
        /// <summary>
        /// RegisteredOwner
        /// </summary>
        public string RegisteredOwner {
            get {
                return ((string)(this.GetValue("string", "Registered Owner")));
            }
            set {
            }
        }
        /// <summary>
        /// ReplicationWorkingDirectory
        /// </summary>
        public string ReplicationWorkingDirectory {
            get {
                return ((string)(this.GetValue("string", "Replication Working Directory")));
            }
            set {
            }
        }
        /// <summary>
        /// SQLExecutiveMailAutoStart
        /// </summary>
        public int SQLExecutiveMailAutoStart {
            get {
                // Unlike the string getters, which pass a null through as null, this unboxing cast
                // throws NullReferenceException on null and InvalidCastException if GetValue
                // returns any boxed type other than int.
                return ((int)(this.GetValue("int", "SQL Executive Mail Auto Start")));
            }
            set {
            }
        }
        /// <summary>
        /// SQLPath
        /// </summary>
        public string SQLPath {
            get {
                return ((string)(this.GetValue("string", "SQL Path")));
            }
            set {
            }
        }
        /// <summary>
        /// SQLServerUpdatedVersion
        /// </summary>
        public string SQLServerUpdatedVersion {
            get {
                return ((string)(this.GetValue("string", "SQL Server Updated Version")));
            }
            set {
            }
        }
        /// <summary>
        /// SQLServerVersion
        /// </summary>
        public string SQLServerVersion {
            get {
                return ((string)(this.GetValue("string", "SQL Server Version")));
            }
            set {
            }
        }
        /// <summary>
        /// UseIntlSettings
        /// </summary>
        public string UseIntlSettings {
            get {
                return ((string)(this.GetValue("string", "Use Intl Settings")));
            }
            set {
            }
        }
    }
}
