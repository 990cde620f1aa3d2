/*
 * Wraps a data class row holding one int column, read by GetValue and written by SetValue under
 * the caption "Rack Units".
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    [global::System.Serializable()]
    public class RackUnits : BaseDataClass {
        public RackUnits() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("0a1cdae8-7ac4-4676-9f84-51d626cfd274");
        }

        public RackUnits(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("0a1cdae8-7ac4-4676-9f84-51d626cfd274");
        }

        /// <summary>
        /// It carries the _Value suffix because C# forbids a member with the same name as its
        /// enclosing class.
        /// </summary>
        public int RackUnits_Value {
            get {
                return ((int)(this.GetValue("int", "Rack Units")));
            }
            set {
                this.SetValue("int", "Rack Units", value);
            }
        }
    }
}
