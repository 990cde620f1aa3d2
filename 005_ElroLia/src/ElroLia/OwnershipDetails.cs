namespace ElroLia {
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System;

    /// <summary>
    /// Ownership row. Unlike most classes here, its setters write back through SetValue.
    /// </summary>
    [Serializable()]
    public class OwnershipDetails : BaseDataClass {

        public OwnershipDetails() {
            _dataClassTypeGuid = new global::System.Guid("0cd0318b-ad51-4d38-8ea3-2612d12189de");
        }

        public OwnershipDetails(DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("0cd0318b-ad51-4d38-8ea3-2612d12189de");
        }
        /// <summary>
        /// The Owner is represented as a GUID that will be that of a valid resource.
        /// </summary>
        public global::System.Guid Owner {
            get {
                // Unboxing to Guid throws if no owner is stored.
                return ((global::System.Guid)(this.GetValue("Guid", "Owner")));
            }
            set {
                // The type tag and column name must match the getter's, or reads and writes would
                // address different columns.
                this.SetValue("Guid", "Owner", value);
            }
        }
        /// <summary>
        /// The ownership of an asset is specified as a percentage.
        /// </summary>
        public string OwnershipPercentage {
            get {
                return ((string)(this.GetValue("string", "Ownership Percentage")));
            }
            set {
                // The percentage is stored as text. Nothing here checks that it is numeric or
                // within 0 to 100.
                this.SetValue("string", "Ownership Percentage", value);
            }
        }
    }
}
