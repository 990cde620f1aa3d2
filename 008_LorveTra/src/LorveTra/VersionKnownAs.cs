/*
 * Read-only wrapper exposing one string column, Version, from a data-class row via GetValue. Both
 * constructors set the same type Guid, and the setter stores nothing.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class VersionKnownAs : BaseDataClass {
        
        public VersionKnownAs() {
            this._dataClassTypeGuid = new global::System.Guid("a0e293b6-e1cd-414a-8ff7-c1c327885099");
        }
        
        public VersionKnownAs(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("a0e293b6-e1cd-414a-8ff7-c1c327885099");
        }
        
        /// <summary>
        /// SoftwareProductVersion.Version uses the same label, but this class has a different type
        /// Guid and an empty setter.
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
