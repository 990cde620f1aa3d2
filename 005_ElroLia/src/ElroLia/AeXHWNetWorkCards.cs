/*
 * Wraps a data class row of network-card details as four read-only string properties. Each getter
 * passes the type name "string" and the column caption to the inherited GetValue and casts the
 * object it returns.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    [global::System.Serializable()]
    public class AeXHWNetWorkCards : BaseDataClass {
        /// <summary>
        /// The parameterless constructor builds an empty instance and still sets the type Guid,
        /// which both constructors must keep identical.
        /// </summary>
        public AeXHWNetWorkCards() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("c1eb3514-4109-4f64-9bfa-debded00d945");
        }

        public AeXHWNetWorkCards(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("c1eb3514-4109-4f64-9bfa-debded00d945");
        }

        public string CardName {
            get {
                return ((string)(this.GetValue("string", "Card Name")));
            }
            set {
            }
        }

        public string Manufacturer {
            get {
                return ((string)(this.GetValue("string", "Manufacturer")));
            }
            set {
            }
        }

        public string ProductName {
            get {
                return ((string)(this.GetValue("string", "Product Name")));
            }
            set {
            }
        }

        /// <summary>
        /// Setters here are empty, so values cannot be written back through this class.
        /// </summary>
        public string ServiceName {
            get {
                return ((string)(this.GetValue("string", "Service Name")));
            }
            set {
            }
        }
    }
}
