/*
 * Ties ItemDetails to the data-handler base class: it reports ItemDetails as its type, creates new
 * values, and accepts conversion from no other type.
 */
namespace Jalmedor.WebServices.Resource {
    
    
    
    public class ItemDetailsDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        public override System.Type DataType {
            get {
                return typeof(ItemDetails);
            }
        }
        
        public override object CreateNew(bool array) {
            if (array) {
                // The array case yields a zero-length ItemDetails array, not null.
                return System.Array.CreateInstance(this.DataType, 0);
            }
            else {
                return System.Activator.CreateInstance(this.DataType);
            }
        }
        
        protected override bool CanConvertFrom(System.Type t) {
            // Returns false for every type.
            return false;
        }
    }
}
