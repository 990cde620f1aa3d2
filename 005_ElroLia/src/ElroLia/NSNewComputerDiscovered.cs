/*
 * Exposes a discovery event row as two Guids and a start time, read through the inherited GetValue
 * with the type names "Guid" and "DateTime". Setters are empty, and both constructors set the same
 * type Guid.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    [global::System.Serializable()]
    public class NSNewComputerDiscovered : BaseDataClass {
        public NSNewComputerDiscovered() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("4457c6bd-f344-4763-89a8-a8a14f34b698");
        }

        public NSNewComputerDiscovered(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("4457c6bd-f344-4763-89a8-a8a14f34b698");
        }

        /// <summary>
        /// Guid and DateTime casts unbox, so a null from GetValue throws here instead of giving
        /// Guid.Empty or a default date.
        /// </summary>
        public global::System.Guid DiscoveryEventGuid {
            get {
                return ((global::System.Guid)(this.GetValue("Guid", "DiscoveryEventGuid")));
            }
            set {
            }
        }

        public global::System.Guid NewComputerResourceGuid {
            get {
                return ((global::System.Guid)(this.GetValue("Guid", "NewComputerResourceGuid")));
            }
            set {
            }
        }

        public global::System.DateTime StartTime {
            get {
                return ((global::System.DateTime)(this.GetValue("DateTime", "StartTime")));
            }
            set {
            }
        }
    }
}
