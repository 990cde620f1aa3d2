/*
 * Lets the data framework create values of the ElroLia System type: an empty array when asked for
 * one, otherwise a single new instance.
 */
namespace ElroLia {
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;

    public class SystemDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
        
        public override object CreateNew(bool array) {
            if (array) return new System[0];
            else return new System();
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(System);
            }
        }
        
        /// <summary>
        /// Always false, so no conversion from another type is accepted.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
}
