/*
 * Exposes a software entry row as a date, an int index and three strings, each read by the
 * inherited GetValue and cast to its type. Setters are empty, and both constructors set the same
 * type Guid.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    [global::System.Serializable()]
    public class SNMPSoftware : BaseDataClass {
        public SNMPSoftware() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("1885f1b3-54ac-44aa-850b-ad1c294e44e0");
        }

        public SNMPSoftware(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("1885f1b3-54ac-44aa-850b-ad1c294e44e0");
        }

        /// <summary>
        /// The DateTime cast unboxes and throws if GetValue returns null.
        /// </summary>
        public global::System.DateTime Date {
            get {
                return ((global::System.DateTime)(this.GetValue("DateTime", "Date")));
            }
            set {
            }
        }

        /// <summary>
        /// ID is a string column, while Index is a separate int, so the two are not interchangeable
        /// keys.
        /// </summary>
        public string ID {
            get {
                return ((string)(this.GetValue("string", "ID")));
            }
            set {
            }
        }

        public int Index {
            get {
                return ((int)(this.GetValue("int", "Index")));
            }
            set {
            }
        }

        public string Name {
            get {
                return ((string)(this.GetValue("string", "Name")));
            }
            set {
            }
        }

        public string Type {
            get {
                return ((string)(this.GetValue("string", "Type")));
            }
            set {
            }
        }
    }
}
