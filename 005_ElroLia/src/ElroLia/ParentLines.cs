/*
 * Holds one row linking two line items by Guid, and, unlike the read-only data classes, its
 * setters write back: each setter calls the inherited SetValue with the same type name and column
 * label its getter passes to GetValue. Both constructors store one fixed GUID in
 * _dataClassTypeGuid.
 */
namespace ElroLia {
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System;

    [Serializable()]
    public class ParentLines : BaseDataClass {

        public ParentLines() {
            _dataClassTypeGuid = new global::System.Guid("5a191d19-538f-4ae0-8805-9595e7b0fd76");
        }

        public ParentLines(DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("5a191d19-538f-4ae0-8805-9595e7b0fd76");
        }
        /// <summary>
        /// ID of the child line item
        /// </summary>
        public global::System.Guid ChildLineItemID {
            get {
                return ((global::System.Guid)(this.GetValue("Guid", "Child Line Item ID")));
            }
            set {
                // The type name and label match the getter exactly; if they ever differed, a value
                // written here would not be the one read back.
                this.SetValue("Guid", "Child Line Item ID", value);
            }
        }
        /// <summary>
        /// ID of the parent line item
        /// </summary>
        public global::System.Guid ParentLineItemID {
            get {
                return ((global::System.Guid)(this.GetValue("Guid", "Parent Line Item ID")));
            }
            set {
                this.SetValue("Guid", "Parent Line Item ID", value);
            }
        }
    }
}
