/*
 * Lets the data framework create Win32License values: an empty Win32License array for array
 * requests, otherwise one new Win32License.
 */
namespace ElroLia {
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;

    public class Win32LicenseDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
        
        public override object CreateNew(bool array) {
            if (array) return new Win32License[0];
            else return new Win32License();
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(Win32License);
            }
        }
        
        /// <summary>
        /// Returns false for every type, so no conversion from another type is offered.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
}
