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
    /// Wraps site rows. Setters are empty.
    /// </summary>
    [global::System.Serializable()]
    public class BrireRenSrvExchangeSites : BaseDataClass {
        public BrireRenSrvExchangeSites() : 
                base() {
            // The same GUID must be kept in both constructors.
            this._dataClassTypeGuid = new global::System.Guid("6e9a4693-b210-454e-bc35-4ee97f552589");
        }

        public BrireRenSrvExchangeSites(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("6e9a4693-b210-454e-bc35-4ee97f552589");
        }

        public string Name {
            get {
                return ((string)(this.GetValue("string", "Name")));
            }
            set {
            }
        }

        public string Servers {
            get {
                // Servers and Subnets are single strings. Any list inside them is not split.
                return ((string)(this.GetValue("string", "Servers")));
            }
            set {
            }
        }

        public string SiteLinks {
            get {
                // The stored name is "Site Links", with a space.
                return ((string)(this.GetValue("string", "Site Links")));
            }
            set {
            }
        }

        public string Subnets {
            get {
                return ((string)(this.GetValue("string", "Subnets")));
            }
            set {
            }
        }
    }
}
