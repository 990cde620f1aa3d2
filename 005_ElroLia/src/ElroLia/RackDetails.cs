/*
 * Wraps a rack's data class row as two read-write properties, an int unit count and a string type.
 * Each is read with GetValue and written with SetValue under the same type name and caption.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    [global::System.Serializable()]
    public class RackDetails : BaseDataClass {
        public RackDetails() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("e323abe2-1620-4000-8bc4-d8765ba3fb91");
        }

        public RackDetails(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("e323abe2-1620-4000-8bc4-d8765ba3fb91");
        }

        /// <summary>
        /// The int cast throws if the stored value is null, and writes pass the int, boxed, to
        /// SetValue.
        /// </summary>
        public int TotalUnitsInRack {
            get {
                return ((int)(this.GetValue("int", "Total Units in Rack")));
            }
            set {
                this.SetValue("int", "Total Units in Rack", value);
            }
        }

        public string Type {
            get {
                return ((string)(this.GetValue("string", "Type")));
            }
            set {
                this.SetValue("string", "Type", value);
            }
        }
    }
}
