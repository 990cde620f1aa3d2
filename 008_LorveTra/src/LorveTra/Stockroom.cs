/*
 * Resource wrapper with five data class arrays loaded by the ResourceData constructor.
 * ConsumablesInStock and StockOrderDetails are editable: each setter stores the new array and
 * calls setDirty with the property name. Each of them also has Add and Remove helpers that build a
 * new array from ServiceHelper.MergeItems or RemoveItem and assign it through that setter. Audit,
 * InventoryRulePrerequisite and ResourceMerge ignore assignment.
 */
using System;
using LorveTra;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Framework.Data;
using JalteZa.Framework.Database;
namespace LorveTra
{
	/// <summary>
	/// Stockroom  (ResourceType GUID 8824f100-7431-49f1-995b-ae8ac3f7f6fc.)
	/// </summary>
	[Serializable]
	public class Stockroom : BaseResource
	{
		private Audit[] _audit;
		/// <summary>
		/// This class replaces the array as a whole on every change and never edits it in place.
		/// </summary>
		private ConsumablesInStock[] _consumablesInStock;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		private StockOrderDetails[] _stockOrderDetails;

		public Stockroom()
		{
			_resourceTypeGUID = new Guid("8824f100-7431-49f1-995b-ae8ac3f7f6fc");
			CreateDate = DateTime.Now;
		}

		public Stockroom(ResourceData data) : base(data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_consumablesInStock = (ConsumablesInStock[])ServiceHelper.PopulateDataClassArray(this, "Consumables In Stock", Type.GetType("LorveTra.ConsumablesInStock"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			_stockOrderDetails = (StockOrderDetails[])ServiceHelper.PopulateDataClassArray(this, "Stock Order Details", Type.GetType("LorveTra.StockOrderDetails"));
			// This is called after all five populate calls, so every array is read before it runs.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		public Audit[] Audit
		{
			get { return _audit;}
			set {}
		}

		public ConsumablesInStock[] ConsumablesInStock
		{
			get { return _consumablesInStock;}
			set
			{
				_consumablesInStock = value;
				// The dirty key is a string literal equal to the property name, so it does not
				// follow a rename of the property.
				setDirty("ConsumablesInStock");
			}
		}

		public void AddConsumablesInStockItem(ConsumablesInStock consumablesInStock)
		{
			ArrayList list = ServiceHelper.MergeItems(_consumablesInStock, consumablesInStock);
			// Assigning through the property instead of the field is what triggers setDirty.
			// ToArray with the element type gives a typed array and throws InvalidCastException if
			// any element has another type.
			this.ConsumablesInStock = (ConsumablesInStock[])list.ToArray(typeof(ConsumablesInStock));
		}

		public void RemoveConsumablesInStockItem(ConsumablesInStock consumablesInStock)
		{
			ArrayList list = ServiceHelper.RemoveItem(_consumablesInStock, consumablesInStock);
			// This mirrors the add helper using RemoveItem. The result is assigned and marked
			// dirty even when the list comes back unchanged.
			this.ConsumablesInStock = (ConsumablesInStock[])list.ToArray(typeof(ConsumablesInStock));
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get { return _inventoryRulePrerequisite;}
			set {}
		}

		public ResourceMerge[] ResourceMerge
		{
			get { return _resourceMerge;}
			set {}
		}

		public StockOrderDetails[] StockOrderDetails
		{
			get { return _stockOrderDetails;}
			set
			{
				_stockOrderDetails = value;
				// The dirty key "StockOrderDetails" matches this property's name.
				setDirty("StockOrderDetails");
			}
		}

		public void AddStockOrderDetailsItem(StockOrderDetails stockOrderDetails)
		{
			ArrayList list = ServiceHelper.MergeItems(_stockOrderDetails, stockOrderDetails);
			// This uses the same rebuild-and-assign pattern as the consumables helpers, applied to
			// StockOrderDetails.
			this.StockOrderDetails = (StockOrderDetails[])list.ToArray(typeof(StockOrderDetails));
		}

		public void RemoveStockOrderDetailsItem(StockOrderDetails stockOrderDetails)
		{
			ArrayList list = ServiceHelper.RemoveItem(_stockOrderDetails, stockOrderDetails);
			// The removal result is assigned through the property, so
			// setDirty("StockOrderDetails") runs every time.
			this.StockOrderDetails = (StockOrderDetails[])list.ToArray(typeof(StockOrderDetails));
		}
	}
}
