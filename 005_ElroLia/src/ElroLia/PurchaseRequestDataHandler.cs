/*
 * Lets the data framework create PurchaseRequest values: an empty PurchaseRequest array for an
 * array request, otherwise one new PurchaseRequest.
 */
namespace ElroLia {
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;

    public class PurchaseRequestDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
        
        public override object CreateNew(bool array) {
            if (array) return new PurchaseRequest[0];
            else return new PurchaseRequest();
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(PurchaseRequest);
            }
        }
        
        /// <summary>
        /// False for every input type, so this handler converts from no other type.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
}
