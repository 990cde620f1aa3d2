/*
 * Presents a data class row about ODBC drivers as six string properties. Each is read from the row
 * by the inherited GetValue using the caption text, which may contain spaces and differs from the
 * property name. Writes are ignored because every setter is empty.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    /// <summary>
    /// Marks the type for runtime serialization.
    /// </summary>
    [global::System.Serializable()]
    public class AeXDBODBCDrivers : BaseDataClass {
        public AeXDBODBCDrivers() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("a389d916-2532-4505-8271-b1d7b1615421");
        }

        /// <summary>
        /// The row constructor hands data to the base first and then sets the type Guid, so the
        /// Guid is present once construction returns.
        /// </summary>
        public AeXDBODBCDrivers(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("a389d916-2532-4505-8271-b1d7b1615421");
        }

        public string APILevel {
            get {
                return ((string)(this.GetValue("string", "API Level")));
            }
            set {
            }
        }

        public string DriverODBCVersion {
            get {
                return ((string)(this.GetValue("string", "Driver ODBC Version")));
            }
            set {
            }
        }

        public string DriverPath {
            get {
                return ((string)(this.GetValue("string", "Driver Path")));
            }
            set {
            }
        }

        public string DriverTitle {
            get {
                return ((string)(this.GetValue("string", "Driver Title")));
            }
            set {
            }
        }

        public string FileExtensions {
            get {
                return ((string)(this.GetValue("string", "File Extensions")));
            }
            set {
            }
        }

        public string SQLLevel {
            get {
                return ((string)(this.GetValue("string", "SQL Level")));
            }
            set {
            }
        }
    }
}
