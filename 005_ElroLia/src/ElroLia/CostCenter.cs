/*
 * Cost-center resource with a fixed type GUID holding two arrays, Audit and Cost Items, plus
 * single Cost Center Details and Identity parts. The ResourceData constructor reads the four parts
 * by display name and then calls RemoveDataClassesByResource. Each array has Add and Remove
 * helpers that turn a ServiceHelper result back into a typed array and assign it through the
 * setter, so every change reaches setDirty.
 */
using Alvovio.Workflow.Core.ResourceModelService;
using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace ElroLia
{
	[Serializable()]
	public class CostCenter : BaseResource
	{
		private ElroLia.Audit[] _audit;
		private ElroLia.CostCenterDetails _costCenterDetails;
		private ElroLia.CostItems[] _costItems;
		private ElroLia.Identity _identity;
		public CostCenter() 
		{
			this._resourceTypeGUID = new global::System.Guid("03e525d8-43b1-4ae3-8592-9a9e5ae9c8c0");
			this.CreateDate = global::System.DateTime.Now;
		}
		
		/// <summary>
		/// Makes four populate calls: the two arrays go through PopulateDataClassArray and the two
		/// single parts through PopulateDataClass.
		/// </summary>
		public CostCenter(ResourceData data) : 
				base(data)
		{
			this._audit = ((ElroLia.Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
			this._costCenterDetails = ((ElroLia.CostCenterDetails)(ServiceHelper.PopulateDataClass(this, "Cost Center Details", typeof(ElroLia.CostCenterDetails))));
			this._costItems = ((ElroLia.CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", typeof(ElroLia.CostItems))));
			this._identity = ((ElroLia.Identity)(ServiceHelper.PopulateDataClass(this, "Identity", typeof(ElroLia.Identity))));
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		
		public ElroLia.Audit[] Audit
		{
			get
			{
				return this._audit;
			}
			set
			{
				this._audit = value;
				this.setDirty("Audit");
			}
		}
		
		public void AddAuditItem(ElroLia.Audit audit) 
		{
			ArrayList returnArray = ServiceHelper.MergeItems(this._audit, audit);
			this.Audit = ((ElroLia.Audit[])(returnArray.ToArray(typeof(ElroLia.Audit))));
		}
		
		public void RemoveAuditItem(ElroLia.Audit audit) 
		{
			ArrayList returnArray = ServiceHelper.RemoveItem(this._audit, audit);
			this.Audit = ((ElroLia.Audit[])(returnArray.ToArray(typeof(ElroLia.Audit))));
		}
		
		public ElroLia.CostCenterDetails CostCenterDetails
		{
			get
			{
				return this._costCenterDetails;
			}
			set
			{
				this._costCenterDetails = value;
				this.setDirty("CostCenterDetails");
			}
		}
		
		public ElroLia.CostItems[] CostItems
		{
			get
			{
				return this._costItems;
			}
			set
			{
				this._costItems = value;
				this.setDirty("CostItems");
			}
		}
		
		/// <summary>
		/// Follows the Audit helpers: MergeItems returns an ArrayList, ToArray(typeof(CostItems))
		/// types it, and the CostItems setter records "CostItems" as dirty.
		/// </summary>
		public void AddCostItemsItem(ElroLia.CostItems costItems) 
		{
			ArrayList returnArray = ServiceHelper.MergeItems(this._costItems, costItems);
			this.CostItems = ((ElroLia.CostItems[])(returnArray.ToArray(typeof(ElroLia.CostItems))));
		}
		
		public void RemoveCostItemsItem(ElroLia.CostItems costItems) 
		{
			// A non-CostItems element in the returned list makes ToArray throw
			// InvalidCastException.
			ArrayList returnArray = ServiceHelper.RemoveItem(this._costItems, costItems);
			this.CostItems = ((ElroLia.CostItems[])(returnArray.ToArray(typeof(ElroLia.CostItems))));
		}
		
		/// <summary>
		/// Replaced whole; setDirty uses the key "Identity", which here matches the display name
		/// used when loading.
		/// </summary>
		public ElroLia.Identity Identity
		{
			get
			{
				return this._identity;
			}
			set
			{
				this._identity = value;
				this.setDirty("Identity");
			}
		}
	}
}
