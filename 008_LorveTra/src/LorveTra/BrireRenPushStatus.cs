/*
 * Typed view over a data-class row with two string columns, Action and Status, each read by its
 * label through the inherited GetValue. Assigning to either property is ignored because the
 * setters are empty.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class BrireRenPushStatus : BaseDataClass {
        
        public BrireRenPushStatus() {
            this._dataClassTypeGuid = new global::System.Guid("c88f1209-18ed-436c-b245-06c77557d364");
        }
        
        public BrireRenPushStatus(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("c88f1209-18ed-436c-b245-06c77557d364");
        }
        
        public string Action {
            get {
                // A string cast lets a null result through as null instead of throwing.
                return ((string)(this.GetValue("string", "Action")));
            }
            set {
            }
        }
        
        public string Status {
            get {
                return ((string)(this.GetValue("string", "Status")));
            }
            set {
            }
        }
    }
}
