/*
 * Reads a single Guid field, UpdateGuid, from a row. The setter ignores assignments, so the value
 * comes only from the row given to the constructor.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable()]
    public class PatchableLinuxUpdate : BaseDataClass
    {
        public PatchableLinuxUpdate()
            : base()
        {
            _dataClassTypeGuid = new Guid("84ee44d1-b117-4b2e-a7a7-c3927d1726fe");
        }

        public PatchableLinuxUpdate(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("84ee44d1-b117-4b2e-a7a7-c3927d1726fe");
        }

        public Guid UpdateGuid
        {
            get { return ((Guid)(GetValue("Guid","UpdateGuid"))); }
            set { return; }
        }

    }

}
