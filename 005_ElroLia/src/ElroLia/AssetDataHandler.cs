/*
 * Lets the data framework create Asset values: an empty Asset array when asked for an array,
 * otherwise a single new Asset.
 */
namespace ElroLia {
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;

    public class AssetDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
        
        public override object CreateNew(bool array) {
            if (array) return new Asset[0];
            else return new Asset();
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(Asset);
            }
        }
        
        /// <summary>
        /// Returning false for every type means this handler accepts no conversion from any other
        /// type.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
}
