namespace ElroLia {
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System;

    /// <summary>
    /// Purchase order row. Both properties can be written back.
    /// </summary>
    [Serializable()]
    public class PurchaseOrderInformation : BaseDataClass {

        public PurchaseOrderInformation() {
            _dataClassTypeGuid = new global::System.Guid("27c5ab63-fa25-4eea-b5d1-9b8e6778f13e");
        }

        public PurchaseOrderInformation(DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("27c5ab63-fa25-4eea-b5d1-9b8e6778f13e");
        }
        /// <summary>
        /// The date on which the asset was delivered.
        /// </summary>
        public global::System.DateTime DeliveryDate {
            get {
                // Unboxing to DateTime throws when no delivery date is stored.
                return ((global::System.DateTime)(this.GetValue("DateTime", "Delivery Date")));
            }
            set {
                // The value is written to the same column the getter reads.
                this.SetValue("DateTime", "Delivery Date", value);
            }
        }
        /// <summary>
        /// The order number represents the purchase order for which an asset is procured.
        /// </summary>
        public string OrderNumber {
            get {
                return ((string)(this.GetValue("string", "Order Number")));
            }
            set {
                // The order number is free text and is not validated here.
                this.SetValue("string", "Order Number", value);
            }
        }
    }
}
