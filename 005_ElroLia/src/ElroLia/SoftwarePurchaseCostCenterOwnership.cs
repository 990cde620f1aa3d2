using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region SoftwarePurchaseCostCenterOwnership
	/// <summary>
	/// Wraps cost center ownership of a software purchase. Both columns can be written.
	/// </summary>
	[global::System.Serializable]
	public class SoftwarePurchaseCostCenterOwnership : BaseDataClass
	{
		public SoftwarePurchaseCostCenterOwnership()
		{
			_dataClassTypeGuid = new Guid("a77c06fe-f75e-4068-b529-d5d32cd3a73b");
		}

		public SoftwarePurchaseCostCenterOwnership(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("a77c06fe-f75e-4068-b529-d5d32cd3a73b");
		}
		
		public Guid Owner
		{
			get
			{
				return  (Guid) GetValue("Guid", "Owner");
			}
			set
			{
				SetValue("Guid", "Owner",value);
			}
		}
		public string OwnershipPercentage
		{
			get
			{
				// The percentage is stored as text. No numeric parsing, range check or check that
				// owners sum to 100 is done here.
				return  (string) GetValue("string", "Ownership Percentage");
			}
			set
			{
				SetValue("string", "Ownership Percentage",value);
			}
		}
	}
	#endregion
}
