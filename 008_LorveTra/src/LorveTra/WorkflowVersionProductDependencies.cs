/*
 * Read-write wrapper over a row with GroupID and ProductGuid (Guid) and MinVersion and MaxVersion
 * (string) columns. Each getter and setter addresses the same labelled column through GetValue and
 * SetValue.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class WorkflowVersionProductDependencies : BaseDataClass {
        
        public WorkflowVersionProductDependencies() {
            this._dataClassTypeGuid = new global::System.Guid("0fa8a1dc-9daa-4dfb-8993-ed00deff86b1");
        }
        
        public WorkflowVersionProductDependencies(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("0fa8a1dc-9daa-4dfb-8993-ed00deff86b1");
        }
        
        public global::System.Guid GroupID {
            get {
                return ((global::System.Guid)(this.GetValue("Guid", "GroupID")));
            }
            set {
                this.SetValue("Guid", "GroupID", value);
            }
        }
        
        /// <summary>
        /// MinVersion and MaxVersion are plain strings, with no parsing and no check that
        /// MinVersion does not exceed MaxVersion. Compared directly as text, "10.0" sorts before
        /// "2.0".
        /// </summary>
        public string MaxVersion {
            get {
                return ((string)(this.GetValue("string", "MaxVersion")));
            }
            set {
                this.SetValue("string", "MaxVersion", value);
            }
        }
        
        public string MinVersion {
            get {
                return ((string)(this.GetValue("string", "MinVersion")));
            }
            set {
                this.SetValue("string", "MinVersion", value);
            }
        }
        
        /// <summary>
        /// GroupID and ProductGuid are not checked against each other or against any other data
        /// here.
        /// </summary>
        public global::System.Guid ProductGuid {
            get {
                return ((global::System.Guid)(this.GetValue("Guid", "ProductGuid")));
            }
            set {
                this.SetValue("Guid", "ProductGuid", value);
            }
        }
    }
}
