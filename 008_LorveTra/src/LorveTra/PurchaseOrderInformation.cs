using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Provides general details about the purchase of a software license.
    /// </summary>
    [Serializable]
    public class PurchaseOrderInformation : BaseDataClass
    {
        /// <summary>
        /// Both constructors set the same type GUID. Keep the two literals equal.
        /// </summary>
        public PurchaseOrderInformation() => _dataClassTypeGuid = new Guid("27c5ab63-fa25-4eea-b5d1-9b8e6778f13e");
        public PurchaseOrderInformation(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("27c5ab63-fa25-4eea-b5d1-9b8e6778f13e");

        /// <summary>
        /// Provides the expected or actual delivery date of the purchased software.
        /// </summary>        
        public DateTime DeliveryDate
        {
            // One non-nullable DateTime holds either the expected or the actual date. Nothing here
            // marks which one it is.
            get { return (DateTime)GetValue("DateTime", "Delivery Date"); }
            set { SetValue("DateTime", "Delivery Date", value); }
        }

        /// <summary>
        /// Provides the sales order number that follows the purchase order number.
        /// </summary>        
        public string OrderNumber
        {
            get { return (string)GetValue("string", "Order Number"); }
            set { SetValue("string", "Order Number", value); }
        }


    }
}
