/*
 * Read-write wrapper over a row with the columns Line Item ID and Stockroom, both Guid, and
 * Quantity, an int. Each getter and its setter address the same labelled column through GetValue
 * and SetValue.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class LineItemsAllocatedFromStock : BaseDataClass {
        
        public LineItemsAllocatedFromStock() {
            this._dataClassTypeGuid = new global::System.Guid("f5cf1c88-1010-4b21-8021-0480fcfa3ed5");
        }
        
        public LineItemsAllocatedFromStock(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("f5cf1c88-1010-4b21-8021-0480fcfa3ed5");
        }
        
        public global::System.Guid LineItemID {
            get {
                return ((global::System.Guid)(this.GetValue("Guid", "Line Item ID")));
            }
            set {
                this.SetValue("Guid", "Line Item ID", value);
            }
        }
        
        /// <summary>
        /// Quantity is a plain int with no range check here, so zero or negative values reach
        /// SetValue unchanged.
        /// </summary>
        public int Quantity {
            get {
                return ((int)(this.GetValue("int", "Quantity")));
            }
            set {
                this.SetValue("int", "Quantity", value);
            }
        }
        
        public global::System.Guid Stockroom {
            get {
                return ((global::System.Guid)(this.GetValue("Guid", "Stockroom")));
            }
            set {
                this.SetValue("Guid", "Stockroom", value);
            }
        }
    }
}
