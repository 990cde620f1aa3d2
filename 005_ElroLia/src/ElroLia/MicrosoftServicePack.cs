using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region MicrosoftServicePack
	/// <summary>
	/// Wraps the service pack data class. Its only column is the rule GUID that produced the row.
	/// </summary>
	[global::System.Serializable]
	public class MicrosoftServicePack : BaseDataClass
	{
		public MicrosoftServicePack()
		{
			_dataClassTypeGuid = new Guid("729e790b-c1aa-4810-9717-c046650fc79b");
		}

		public MicrosoftServicePack(DataClassRowData data) : base (data)
		{
			// The base constructor runs first with the row data, and then the type GUID is set.
			// Keep this GUID identical to the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("729e790b-c1aa-4810-9717-c046650fc79b");
		}
		
		public Guid InventoryRuleGuid
		{
			get
			{
				// The result is unboxed to Guid. If GetValue returns null for a missing value,
				// this cast throws instead of yielding Guid.Empty.
				return  (Guid) GetValue("Guid", "InventoryRuleGuid");
			}
			set
			{
			}
		}
	}
	#endregion
}
