using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Layer row with a single Guid column. Both constructors set the same type GUID.
    /// </summary>
    [global::System.Serializable()]
    public class SVSLayerDetails : BaseDataClass
    {
        public SVSLayerDetails()
        {
            _dataClassTypeGuid = new global::System.Guid("ce385cfa-2d3f-4671-967d-4fc9dec1cea6");
        }

        public SVSLayerDetails(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("ce385cfa-2d3f-4671-967d-4fc9dec1cea6");
        }

        public global::System.Guid LayerGuid
        {
            get
            {
                return (global::System.Guid)GetValue("Guid", "LayerGuid");
            }

            set
            {}
        }
    }
}
