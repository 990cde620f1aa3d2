/*
 * Wraps a data-class row exposing one read-only string column, Name, fetched via GetValue. Both
 * constructors set the same type Guid, and the setter stores nothing.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class NetworkProviderWindows : BaseDataClass {
        
        public NetworkProviderWindows() {
            this._dataClassTypeGuid = new global::System.Guid("3be757d7-4e98-49b3-9130-8d85e77bf4e0");
        }
        
        public NetworkProviderWindows(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("3be757d7-4e98-49b3-9130-8d85e77bf4e0");
        }
        
        /// <summary>
        /// Here the label and the property name are both "Name", so the lookup key matches the
        /// member name.
        /// </summary>
        public string Name {
            get {
                return ((string)(this.GetValue("string", "Name")));
            }
            set {
            }
        }
    }
}
