using System;
using System.Xml.Serialization;
using Brareza.CmdbServices;
using Alvovio.CMDB.CustomIndex;
using Alvovio.Itms.Enterprise;
using Alvovio.Itms.Enterprise.Data;
using Alvovio.Itms.InventorySubscriptions;
using Alvovio.Notification;
using Alvovio.Scripting.Common.Software.Executable;
using Alvovio.Scripting.Common.Software.FileVersionInfo;
using Alvovio.Scripting.Common.Software.Found;
using Alvovio.Scripting.Common.Software.Identification;
using Alvovio.Scripting.Common.Software.InventoryRules;
using Alvovio.Scripting.Common.Software.LightcowboyExports;
using Alvovio.Scripting.Common.Software.Manufacturer;
using Alvovio.Scripting.Common.Software.RegistryRules;
using Alvovio.Scripting.Common.Software.Title;
using Alvovio.Scripting.Common.Software.VersionInventoryRules;
using Brareza.NS;
using Alvovio.CMDB;
using JalteZa.Core;
using Alvovio.CMDB.DAMapping;


namespace LorveTra
{
    /// <summary>
    /// Single-column wrapper whose setter is empty, so Version can be read but never changed
    /// through it.
    /// </summary>
    [global::System.Serializable()]
    public class VersionKnownAs : BaseDataClass {
        
        public VersionKnownAs() {
            // The identifier must match in both constructors.
            this._dataClassTypeGuid = new global::System.Guid("a0e293b6-e1cd-414a-8ff7-c1c327885099");
        }
        
        public VersionKnownAs(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("a0e293b6-e1cd-414a-8ff7-c1c327885099");
        }
        
        /// <summary>
        /// Assignments to Version are discarded.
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
