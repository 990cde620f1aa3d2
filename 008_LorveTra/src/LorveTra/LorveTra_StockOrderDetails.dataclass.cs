/*
 * Read-write wrapper over a stock ordering data class row with two Guid columns and three int
 * columns. Each is read with GetValue and written with SetValue under the same type name and
 * spaced column key. No property checks its value against another, so a limit such as
 * MaximumQuantity is not enforced here.
 */
using System;
namespace LorveTra
{
	/// <summary>
	/// Represents Stock Ordering Details for a Catalog Item
	/// </summary>
	[Serializable]
	public class StockOrderDetails : BaseDataClass
	{
		public StockOrderDetails()
		{
			this._dataClassTypeGuid = new Guid("9751882f-0b8d-4aa3-b564-b3b2c99c01b3");
		}

		public StockOrderDetails(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("9751882f-0b8d-4aa3-b564-b3b2c99c01b3");
		} 

		/// <summary>
		/// The guid of the catalog item the order details are related to
		/// </summary>
		public Guid CatalogItem
		{
			get 
			{
					return (Guid)this.GetValue("Guid", "Catalog Item");
			}
			set
			{
				this.SetValue("Guid", "Catalog Item", value);
			}
		} 

		/// <summary>
		/// Reading throws if the column is null, since the int cast unboxes.
		/// </summary>
		public int MaximumQuantity
		{
			get 
			{
					return (int)this.GetValue("int", "Maximum Quantity");
			}
			set
			{
				this.SetValue("int", "Maximum Quantity", value);
			}
		} 

		public int NumberToOrder
		{
			get 
			{
					return (int)this.GetValue("int", "Number To Order");
			}
			set
			{
				// The int is boxed into SetValue as given, so zero and negative numbers are passed
				// through.
				this.SetValue("int", "Number To Order", value);
			}
		} 

		public int OrderLevel
		{
			get 
			{
					return (int)this.GetValue("int", "Order Level");
			}
			set
			{
				this.SetValue("int", "Order Level", value);
			}
		} 

		public Guid Owner
		{
			get 
			{
					return (Guid)this.GetValue("Guid", "Owner");
			}
			set
			{
				this.SetValue("Guid", "Owner", value);
			}
		} 
	}
}
