/*
 * Wraps a data class row whose only column, RuleEngineCLSID, is read as a Guid through the
 * inherited GetValue. The setter keeps nothing.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    [global::System.Serializable()]
    public class WindowsInventoryRuleProvider : BaseDataClass {
        /// <summary>
        /// Sets the type Guid.
        /// </summary>
        public WindowsInventoryRuleProvider() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("013c2b45-a6de-4523-a9f1-cb87b0eab414");
        }

        public WindowsInventoryRuleProvider(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("013c2b45-a6de-4523-a9f1-cb87b0eab414");
        }

        /// <summary>
        /// The Guid cast unboxes, so a null stored value makes the getter throw.
        /// </summary>
        public global::System.Guid RuleEngineCLSID {
            get {
                return ((global::System.Guid)(this.GetValue("Guid", "RuleEngineCLSID")));
            }
            set {
            }
        }
    }
}
