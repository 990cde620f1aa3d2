/*
 * Wraps a data-class row with one read-write string column, Version, passed to GetValue and
 * SetValue under the type name "string".
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class SoftwareProductVersion : BaseDataClass {
        
        public SoftwareProductVersion() {
            this._dataClassTypeGuid = new global::System.Guid("135f104c-3833-4dd4-b8de-7621c90d456e");
        }
        
        public SoftwareProductVersion(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("135f104c-3833-4dd4-b8de-7621c90d456e");
        }
        
        /// <summary>
        /// The value is stored as text, so an ordinal string comparison puts "10.0" before "9.0",
        /// because '1' sorts before '9'.
        /// </summary>
        public string Version {
            get {
                return ((string)(this.GetValue("string", "Version")));
            }
            set {
                this.SetValue("string", "Version", value);
            }
        }
    }
}
