/*
 * Reads a merge event row: a Guid and a name for the deprecated resource, plus Guids for the
 * merged resource and the merge item. Every column is read through the inherited GetValue with the
 * "Guid" or "string" tag.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class AssetMergeEvent : BaseDataClass
    {
        public AssetMergeEvent()
        {
            _dataClassTypeGuid = new Guid("2d0c5eb4-bbf4-492f-b4f4-521c6825f88a");
        }

        public AssetMergeEvent(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("2d0c5eb4-bbf4-492f-b4f4-521c6825f88a");
        }

        public Guid DeprecatedResourceGuid
        {
            get
            {
                // Each Guid getter unboxes directly, so a null column value throws
                // NullReferenceException instead of giving Guid.Empty.
                return (Guid)GetValue("Guid", "DeprecatedResourceGuid");
            }
            set
            {

            }
        }

        public String DeprecatedResourceName
        {
            get
            {
                // The string getter passes null through when GetValue yields null.
                return (String)GetValue("string", "DeprecatedResourceName");
            }
            set
            {

            }
        }

        public Guid MergedResourceGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "MergedResourceGuid");
            }
            set
            {

            }
        }

        public Guid MergeItemGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "MergeItemGuid");
            }
            set
            {

            }
        }
    }
}
