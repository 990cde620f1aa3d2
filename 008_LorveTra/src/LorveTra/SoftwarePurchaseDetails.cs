/*
 * Read-write typed access to a row with Description text, a Purchase Date DateTime and an int
 * Quantity. Each property reads and writes the same labelled column through GetValue and SetValue.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class SoftwarePurchaseDetails : BaseDataClass {
        
        public SoftwarePurchaseDetails() {
            this._dataClassTypeGuid = new global::System.Guid("88ccd856-19a7-4706-a03d-f69b31b9dff8");
        }
        
        public SoftwarePurchaseDetails(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("88ccd856-19a7-4706-a03d-f69b31b9dff8");
        }
        
        public string Description {
            get {
                return ((string)(this.GetValue("string", "Description")));
            }
            set {
                this.SetValue("string", "Description", value);
            }
        }
        
        /// <summary>
        /// The setter takes a non-nullable DateTime, so an unknown date cannot be written as null
        /// through this property.
        /// </summary>
        public global::System.DateTime PurchaseDate {
            get {
                return ((global::System.DateTime)(this.GetValue("DateTime", "Purchase Date")));
            }
            set {
                this.SetValue("DateTime", "Purchase Date", value);
            }
        }
        
        /// <summary>
        /// No range check runs before SetValue, so a zero or negative quantity is passed on as
        /// given.
        /// </summary>
        public int Quantity {
            get {
                return ((int)(this.GetValue("int", "Quantity")));
            }
            set {
                this.SetValue("int", "Quantity", value);
            }
        }
    }
}
