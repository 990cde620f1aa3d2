/*
 * Wraps a row holding one Guid column, read through GetValue and written through SetValue under
 * the same "Guid" tag and "SoftwareUpdateGuid" key.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class InstalledWindowsSoftwareUpdate : BaseDataClass
    {
        public InstalledWindowsSoftwareUpdate()
        {
            _dataClassTypeGuid = new Guid("737d8ef6-c775-4eb0-a3e0-7333a936fc25");
        }

        public InstalledWindowsSoftwareUpdate(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("737d8ef6-c775-4eb0-a3e0-7333a936fc25");
        }

        public Guid SoftwareUpdateGuid
        {
            get
            {
                // Reading throws if the stored value is null, because a Guid cannot hold null.
                return (Guid)GetValue("Guid", "SoftwareUpdateGuid");
            }
            set
            {
                SetValue("Guid", "SoftwareUpdateGuid", value);
            }
        }
    }
}
