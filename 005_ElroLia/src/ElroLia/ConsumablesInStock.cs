using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region ConsumablesInStock
	/// <summary>
	/// Wraps stock levels of catalog items. The catalog item, count and owner can all be written.
	/// </summary>
	[global::System.Serializable]
	public class ConsumablesInStock : BaseDataClass
	{
		public ConsumablesInStock()
		{
			_dataClassTypeGuid = new Guid("4aa1f033-d1af-4e11-b45e-e611a1e30000");
		}

		public ConsumablesInStock(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("4aa1f033-d1af-4e11-b45e-e611a1e30000");
		}
		
		public Guid CatalogItem
		{
			get
			{
				return  (Guid) GetValue("Guid", "Catalog Item");
			}
			set
			{
				SetValue("Guid", "Catalog Item",value);
			}
		}
		public int NumberInStock
		{
			get
			{
				return  (int) GetValue("int", "Number In Stock");
			}
			set
			{
				// The value is written as given. A negative stock figure is not rejected here.
				SetValue("int", "Number In Stock",value);
			}
		}
		public Guid Owner
		{
			get
			{
				return  (Guid) GetValue("Guid", "Owner");
			}
			set
			{
				// The owner GUID is written unchanged, and Guid.Empty is not treated specially
				// here.
				SetValue("Guid", "Owner",value);
			}
		}
	}
	#endregion
}
