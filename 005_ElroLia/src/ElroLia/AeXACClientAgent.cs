/*
 * Exposes one row of a data class as typed read-only properties. Each getter asks the inherited
 * GetValue for a column by its type name and column caption, then casts the result. Both
 * constructors stamp the same type Guid onto the base field.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    [global::System.Serializable()]
    public class AeXACClientAgent : BaseDataClass {
        public AeXACClientAgent() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("9e6f402a-6a45-4cba-9299-c2323f73a506");
        }

        /// <summary>
        /// Wraps an existing row. The base constructor runs first, so the Guid assigned here
        /// replaces whatever the base stored.
        /// </summary>
        public AeXACClientAgent(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("9e6f402a-6a45-4cba-9299-c2323f73a506");
        }

        public string AgentName {
            get {
                return ((string)(this.GetValue("string", "Agent Name")));
            }
            set {
            }
        }

        public string BuildNumber {
            get {
                return ((string)(this.GetValue("string", "Build Number")));
            }
            set {
            }
        }

        public string InstallPath {
            get {
                return ((string)(this.GetValue("string", "Install Path")));
            }
            set {
            }
        }

        public string ProductVersion {
            get {
                return ((string)(this.GetValue("string", "Product Version")));
            }
            set {
            }
        }
    }
}
