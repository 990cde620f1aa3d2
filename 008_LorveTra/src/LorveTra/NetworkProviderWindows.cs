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
    /// One-column wrapper with an empty setter, so Name is read-only in effect.
    /// </summary>
    [global::System.Serializable()]
    public class NetworkProviderWindows : BaseDataClass {
        
        public NetworkProviderWindows() {
            // The identifier is repeated in both constructors and must match.
            this._dataClassTypeGuid = new global::System.Guid("3be757d7-4e98-49b3-9130-8d85e77bf4e0");
        }
        
        public NetworkProviderWindows(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("3be757d7-4e98-49b3-9130-8d85e77bf4e0");
        }
        
        /// <summary>
        /// Writes to Name never reach the row.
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
