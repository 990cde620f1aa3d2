/*
 * Wraps a resource type with three list-valued data classes: audit entries, consumables in stock
 * and stock order details. The data constructor fills each array from ResourceData by its spaced
 * display name, then calls RemoveDataClassesByResource once all three are loaded. Every list has
 * the same three members: a property whose setter marks the field dirty under its property name,
 * and Add and Remove helpers that rebuild the array through ServiceHelper and assign it back
 * through that setter.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Components;
using Alvovio.Workflow.Runtime;
using Alvovio.Workflow.Design;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable()]
	public class StockRoom : BaseResource
	{
		private Audit[] _audit;
		private ConsumablesInStock[] _consumablesInStock;
		private StockOrderDetails[] _stockOrderDetails;

		public StockRoom() 
		{ 
			_resourceTypeGUID = new Guid("8824f100-7431-49f1-995b-ae8ac3f7f6fc"); 
			CreateDate = DateTime.Now;
		}

		/// <summary>
		/// The display names passed here, such as "Consumables In Stock", differ from the keys
		/// later given to setDirty, such as "ConsumablesInStock".
		/// </summary>
		public StockRoom(ResourceData data) : base(data)
		{ 
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(Audit)); 
			_consumablesInStock = (ConsumablesInStock[])ServiceHelper.PopulateDataClassArray(this, "Consumables In Stock", typeof(ConsumablesInStock)); 
			_stockOrderDetails = (StockOrderDetails[])ServiceHelper.PopulateDataClassArray(this, "Stock Order Details", typeof(StockOrderDetails)); 
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		#region Properties

		public Audit[] Audit
		{
			get { return _audit; }
			set { _audit = value; setDirty("Audit"); }
		}

		public void AddAuditItem(Audit audit)
		{
			ArrayList list = ServiceHelper.MergeItems(_audit, audit);
			this.Audit = (Audit[])list.ToArray(typeof(Audit));
		}

		public void RemoveAuditItem(Audit audit)
		{
			ArrayList list = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[])list.ToArray(typeof(Audit));
		}
	
		public ConsumablesInStock[] ConsumablesInStock
		{
			// The getter returns the stored array itself, so writing to its elements changes the
			// resource without calling setDirty. Only assigning a whole array through the setter
			// marks it.
			get { return _consumablesInStock; }
			set { _consumablesInStock = value; setDirty("ConsumablesInStock"); }
		}

		public void AddConsumablesInStockItem(ConsumablesInStock consumablesInStock)
		{
			ArrayList list = ServiceHelper.MergeItems(_consumablesInStock, consumablesInStock);
			this.ConsumablesInStock = (ConsumablesInStock[])list.ToArray(typeof(ConsumablesInStock));
		}

		public void RemoveConsumablesInStockItem(ConsumablesInStock consumablesInStock)
		{
			ArrayList list = ServiceHelper.RemoveItem(_consumablesInStock, consumablesInStock);
			this.ConsumablesInStock = (ConsumablesInStock[])list.ToArray(typeof(ConsumablesInStock));
		}
	
		public StockOrderDetails[] StockOrderDetails
		{
			get { return _stockOrderDetails; }
			set { _stockOrderDetails = value; setDirty("StockOrderDetails"); }
		}

		public void AddStockOrderDetailsItem(StockOrderDetails stockOrderDetails)
		{
			ArrayList list = ServiceHelper.MergeItems(_stockOrderDetails, stockOrderDetails);
			this.StockOrderDetails = (StockOrderDetails[])list.ToArray(typeof(StockOrderDetails));
		}

		public void RemoveStockOrderDetailsItem(StockOrderDetails stockOrderDetails)
		{
			ArrayList list = ServiceHelper.RemoveItem(_stockOrderDetails, stockOrderDetails);
			this.StockOrderDetails = (StockOrderDetails[])list.ToArray(typeof(StockOrderDetails));
		}

		#endregion
	}


}
