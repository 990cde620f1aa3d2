/*
 * Describes one cost line as a count, a product ID and a products string. Each value sits in a
 * wrapper that the properties pass through, and every setter calls setDirty. Monitor holds these
 * sections in an array managed by AddCostItemsItem and RemoveCostItemsItem.
 */
using System;
	/// <summary>
	/// CostItems Resource File
	/// </summary>

namespace LorveTra
{
	[Serializable()]
	public class CostItems : BaseDataClassResource
	{
		private Count _count;
		private ProductID _productID;
		private Products _products;
		public CostItems() : base()
		{
			
			_resourceTypeGUID = new System.Guid("fe46d9ce-b71c-4de4-b790-242a9ef1a5d3");
			_dataClassGUID = new System.Guid("b466b562-b01c-4a22-973d-0c0d9125d571");
			_count = new Count();
			_productID = new ProductID();
			_products = new Products();
		}
		
		public CostItems(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{
			_count = (Count)ServiceHelper.PopulateDataClass(this, "Count", Type.GetType("LorveTra.Count"));
			_productID = (ProductID)ServiceHelper.PopulateDataClass(this, "Product ID", Type.GetType("LorveTra.ProductID"));
			_products = (Products)ServiceHelper.PopulateDataClass(this, "Products", Type.GetType("LorveTra.Products"));
		}
		
	/// <summary>
	/// Count is an Int32, so it holds at most 2,147,483,647, and negative values are not rejected
	/// here.
	/// </summary>
	public global::System.Int32 Count
	{
		get { return _count.value; }
		set { _count.value = value;
			setDirty("Count"); }
	}
	public global::System.String ProductID
	{
		get { return _productID.value; }
		set { _productID.value = value;
			setDirty("ProductID"); }
	}
	public global::System.String Products
	{
		get { return _products.value; }
		set { _products.value = value;
			setDirty("Products"); }
	}
	}
}
