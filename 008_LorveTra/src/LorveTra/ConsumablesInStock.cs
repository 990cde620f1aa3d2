using System;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Structure Type Graph Name:  ConsumablesInStock
	/// Structure Type Guid:  4aa1f033-d1af-4e11-b45e-e611a1e30000
	/// Release Version:  7.0.1
	/// </summary>	
	[Serializable()]
	public class ConsumablesInStock : BaseDataClass
	{
		
		/// <summary>
		/// This builds an empty record stamped with the ConsumablesInStock type GUID.
		/// </summary>
		public ConsumablesInStock()
		{
			_dataClassTypeGuid = new global::System.Guid("4aa1f033-d1af-4e11-b45e-e611a1e30000");
		}
		/// <summary>
		/// This wraps an existing row, and the GUID set here overrides the base value.
		/// </summary>
		public ConsumablesInStock(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("4aa1f033-d1af-4e11-b45e-e611a1e30000");
		}
		
		#region Public Properties 
		/// <summary>
		/// Structure Data Item Name: Catalog Item
		/// Structure Data Item Column Name: guid_1
		/// Description: The catalog item this stock corresponds to.
		/// </summary>
		public global::System.Guid CatalogItem
		{
			get
			{
				return (global::System.Guid)GetValue("Guid", "Catalog Item");
			}
			set
			{
				// A stock row is identified by its catalog item together with its owner. Both are
				// GUIDs written as given.
				SetValue("Guid", "Catalog Item", value);
			}
		}
		/// <summary>
		/// Structure Data Item Name: Number In Stock
		/// Structure Data Item Column Name: int_1
		/// Description: The quantity in stock for this catalog item and owner.
		/// </summary>
		public int NumberInStock
		{
			get
			{
				return (int)GetValue("int", "Number In Stock");
			}
			set
			{
				// The count is written unchecked, so a negative number is stored as is.
				SetValue("int", "Number In Stock", value);
			}
		}
		/// <summary>
		/// Structure Data Item Name: Owner
		/// Structure Data Item Column Name: guid_2
		/// Description: The owner of the stock.
		/// </summary>
		public global::System.Guid Owner
		{
			get
			{
				return (global::System.Guid)GetValue("Guid", "Owner");
			}
			set
			{
				SetValue("Guid", "Owner", value);
			}
		}
		#endregion
    }
}
