/*
 * Exposes the InventoryRuleGuid column as a Guid read through GetValue, under this class's type
 * Guid; the setter has an empty body.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
    [Serializable]
    public class MicrosoftSoftwareRelease : BaseDataClass
    {
        public MicrosoftSoftwareRelease() : base()
        {
            _dataClassTypeGuid = new global::System.Guid("cc6f3303-77d3-4f98-a2c7-3018949a23f1");
        }

        public MicrosoftSoftwareRelease(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("cc6f3303-77d3-4f98-a2c7-3018949a23f1");
        }

		public global::System.Guid InventoryRuleGuid
		{
            get
            {
                // Unboxing to Guid throws if GetValue returns null.
                return ((global::System.Guid)GetValue("Guid","InventoryRuleGuid"));
            }
            set {}
		}
	}
}
