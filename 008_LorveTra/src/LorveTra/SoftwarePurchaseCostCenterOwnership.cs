/*
 * Read-write accessor for a BaseDataClass record with a Guid Owner and a double Ownership
 * Percentage. Each is passed by type tag and key to GetValue and SetValue, and both constructors
 * assign the same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
	[Serializable]
	public class SoftwarePurchaseCostCenterOwnership : BaseDataClass
	{
		public SoftwarePurchaseCostCenterOwnership()
		{	
			_dataClassTypeGuid = new Guid("a77c06fe-f75e-4068-b529-d5d32cd3a73b");
		}

		public SoftwarePurchaseCostCenterOwnership(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("a77c06fe-f75e-4068-b529-d5d32cd3a73b");
		}

		public Guid Owner
		{
			get
			{
				return (Guid)GetValue("Guid", "Owner");
			}
			set
			{
				SetValue("Guid", "Owner", value);
			}
		}

		public double OwnershipPercentage
		{
			get
			{
				// There is no range check here; the setter hands any double, for example 150 or
				// -5, to SetValue as given.
				return (double)GetValue("double", "Ownership Percentage");
			}
			set
			{
				SetValue("double", "Ownership Percentage", value);
			}
		}
	}
}
