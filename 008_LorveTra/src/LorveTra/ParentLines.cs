/*
 * Read-write wrapper over a row holding two Guid columns, Child Line Item ID and Parent Line Item
 * ID. Each getter and setter passes the same type name and label to GetValue and SetValue.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class ParentLines : BaseDataClass {
        
        public ParentLines() {
            this._dataClassTypeGuid = new global::System.Guid("5a191d19-538f-4ae0-8805-9595e7b0fd76");
        }
        
        public ParentLines(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("5a191d19-538f-4ae0-8805-9595e7b0fd76");
        }
        
        /// <summary>
        /// Nothing here stops ChildLineItemID and ParentLineItemID from being set to the same Guid,
        /// or checks that either refers to an existing item.
        /// </summary>
        public global::System.Guid ChildLineItemID {
            get {
                return ((global::System.Guid)(this.GetValue("Guid", "Child Line Item ID")));
            }
            set {
                this.SetValue("Guid", "Child Line Item ID", value);
            }
        }
        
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
