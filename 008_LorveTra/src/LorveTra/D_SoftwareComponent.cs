/*
 * Exposes version data from one data-class row: two int columns, a bool column and a free-text
 * version string, each read by label through GetValue and cast. The setters have empty bodies, so
 * nothing assigned here reaches the row.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class D_SoftwareComponent : BaseDataClass {
        
        public D_SoftwareComponent() {
            this._dataClassTypeGuid = new global::System.Guid("61219b84-11d7-4002-8bc0-cd2e0202eb55");
        }
        
        public D_SoftwareComponent(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("61219b84-11d7-4002-8bc0-cd2e0202eb55");
        }
        
        public int MajorVersion {
            get {
                return ((int)(this.GetValue("int", "MajorVersion")));
            }
            set {
            }
        }
        
        public int MinorVersion {
            get {
                return ((int)(this.GetValue("int", "MinorVersion")));
            }
            set {
            }
        }
        
        public bool PMImport {
            get {
                return ((bool)(this.GetValue("bool", "PMImport")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Version is read from its own column, and nothing in this class keeps it consistent with
        /// MajorVersion and MinorVersion. For example, Version "2.1" could sit beside MajorVersion
        /// 3.
        /// </summary>
        public string Version {
            get {
                return ((string)(this.GetValue("string", "Version")));
            }
            set {
            }
        }
    }
}
