/*
 * Wraps a data class row whose four string columns are read through the inherited GetValue, keyed
 * by a type name and the column caption. The setters have empty bodies, so assignments are
 * discarded.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    [global::System.Serializable()]
    public class AeXACPrimaryUser : BaseDataClass {
        public AeXACPrimaryUser() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("becf506c-1a95-489d-bff6-481f53845ebf");
        }

        /// <summary>
        /// Both constructors must assign the same Guid literal, since it identifies the data class
        /// whichever way the object is built.
        /// </summary>
        public AeXACPrimaryUser(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("becf506c-1a95-489d-bff6-481f53845ebf");
        }

        public string Domain {
            get {
                return ((string)(this.GetValue("string", "Domain")));
            }
            set {
            }
        }

        public string Month {
            get {
                return ((string)(this.GetValue("string", "Month")));
            }
            set {
            }
        }

        public string ServerGenerated {
            get {
                return ((string)(this.GetValue("string", "Server Generated")));
            }
            set {
            }
        }

        /// <summary>
        /// A string cast of a null result yields null rather than throwing.
        /// </summary>
        public string User {
            get {
                return ((string)(this.GetValue("string", "User")));
            }
            set {
            }
        }
    }
}
