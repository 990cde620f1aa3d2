using System;
using System.Xml.Serialization;
using Brareza.NS;
using Brareza.NS.Dcim;
using Brareza.NS.IncidentManagementSchema;
using Brareza.NS.NetInventory;
using Brareza.NS.Notification;
using Brareza.NS.RIM;
using Brareza.NS.TaskManagementSchema;
using Brareza.Resource.Cmdb;
using Brareza.Resource.ControlPanel;
using Brareza.Resource.Discovery;
using Brareza.Resource.Groups;
using Brareza.Resource.HardwareInventory;
using Brareza.Resource.HardwareInventory.AssetManagement;
using Brareza.Resource.HardwareInventory.NetworkCard;
using Brareza.Resource.OrchestratorPlugin;
using Brareza.Resource.SiteServer;
using Brareza.Resource.SoftwareInventory;
using Brareza.Resource.SoftwareInventory.Migration;
using Brareza.Sebastian;
using Alvovio.CWoC;
using Alvovio.CWoC.iTask;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    /// <summary>
    /// Wraps export entries. Read-only.
    /// </summary>
    [global::System.Serializable()]
    public class NFSExports : BaseDataClass {
        public NFSExports() : 
                base() {
            // Both constructors set this GUID.
            this._dataClassTypeGuid = new global::System.Guid("521604d0-4667-42db-88ae-11a1b023d417");
        }

        public NFSExports(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("521604d0-4667-42db-88ae-11a1b023d417");
        }

        public string Comment {
            get {
                return ((string)(this.GetValue("string", "Comment")));
            }
            set {
            }
        }

        public string MountPoint {
            get {
                // The stored name is "Mount Point", with a space.
                return ((string)(this.GetValue("string", "Mount Point")));
            }
            set {
            }
        }

        public string Options {
            get {
                return ((string)(this.GetValue("string", "Options")));
            }
            set {
            }
        }
    }
}
