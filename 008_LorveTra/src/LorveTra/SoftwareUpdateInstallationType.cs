/*
 * Reads one Guid field, InstallationType, from a row. The property is typed as a Guid rather than
 * an enum, and its setter discards assigned values.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable()]
    public class SoftwareUpdateInstallationType : BaseDataClass
    {
        public SoftwareUpdateInstallationType()
            : base()
        {
            _dataClassTypeGuid = new Guid("45d4be10-0488-466b-9aa4-6419919a683e");
        }

        public SoftwareUpdateInstallationType(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("45d4be10-0488-466b-9aa4-6419919a683e");
        }

        public Guid InstallationType
        {
            get { return ((Guid)(GetValue("Guid","InstallationType"))); }
            set { return; }
        }

    }

}
