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
    /// Wraps one writable field.
    /// </summary>
    [global::System.Serializable()]
    public class ReceivingSlipDetails : BaseDataClass {
        public ReceivingSlipDetails() : 
                base() {
            // Keep this GUID identical in both constructors.
            this._dataClassTypeGuid = new global::System.Guid("d546ed5b-9dce-4cfa-a865-806ae839f3e8");
        }

        public ReceivingSlipDetails(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("d546ed5b-9dce-4cfa-a865-806ae839f3e8");
        }

        public string ReceivingSlipNumber {
            get {
                return ((string)(this.GetValue("string", "Receiving Slip Number")));
            }
            set {
                // The setter writes the same field name the getter reads.
                this.SetValue("string", "Receiving Slip Number", value);
            }
        }
    }
}
