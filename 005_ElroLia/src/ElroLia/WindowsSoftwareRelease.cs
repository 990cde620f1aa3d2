using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region WindowsSoftwareRelease
	/// <summary>
	/// Wraps the software release data class. Its only column is the inventory rule GUID, the same
	/// shape as the service pack class with a different type GUID.
	/// </summary>
	[global::System.Serializable]
	public class WindowsSoftwareRelease : BaseDataClass
	{
		public WindowsSoftwareRelease()
		{
			_dataClassTypeGuid = new Guid("1ac7a644-5ab5-4434-b24e-b3c27ba17ded");
		}

		public WindowsSoftwareRelease(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("1ac7a644-5ab5-4434-b24e-b3c27ba17ded");
		}
		
		public Guid InventoryRuleGuid
		{
			get
			{
				// Unboxing to Guid throws if GetValue returns null.
				return  (Guid) GetValue("Guid", "InventoryRuleGuid");
			}
			set
			{
			}
		}
	}
	#endregion
}
