/*
 * Wraps a data class row with one read-write string column captioned "Serial Number", read through
 * GetValue and written through SetValue.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    [global::System.Serializable()]
    public class SerialNumber : BaseDataClass {
        /// <summary>
        /// Sets the type Guid after base construction.
        /// </summary>
        public SerialNumber() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("b33eb7e3-611f-406d-a7b5-897ec470048d");
        }

        public SerialNumber(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("b33eb7e3-611f-406d-a7b5-897ec470048d");
        }

        /// <summary>
        /// It is named SerialNumber_Value because a member cannot share its enclosing class's name.
        /// </summary>
        public string SerialNumber_Value {
            get {
                return ((string)(this.GetValue("string", "Serial Number")));
            }
            set {
                this.SetValue("string", "Serial Number", value);
            }
        }
    }
}
