/*
 * Exposes a single Guid column, RuleEngineCLSID, unboxed from GetValue's result for one data-class
 * row. The setter has an empty body.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class WindowsInventoryRuleProvider : BaseDataClass {
        
        public WindowsInventoryRuleProvider() {
            this._dataClassTypeGuid = new global::System.Guid("013c2b45-a6de-4523-a9f1-cb87b0eab414");
        }
        
        public WindowsInventoryRuleProvider(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("013c2b45-a6de-4523-a9f1-cb87b0eab414");
        }
        
        /// <summary>
        /// The value is returned as System.Guid rather than a string, so a null or non-Guid result
        /// from GetValue makes the cast throw.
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
