/*
 * Represents a depreciation schedule resource loaded from ResourceData by the data constructor, or
 * created fresh with a fixed type GUID and the current local time. DepreciationDetails is the one
 * editable member: its setter stores the value and calls setDirty with the property name. Audit,
 * InventoryRulePrerequisite and ResourceMerge are arrays whose setters discard any value.
 */
namespace LorveTra
{
	using global::System;
	using global::System.Web.Services.Protocols;
	
	[Serializable]
	public class DepreciationSchedule : BaseResource
	{
	
		private Audit[] _audit;
		private DepreciationDetails _depreciationDetails;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;

		/// <summary>
		/// Constructor that sets the default properties
		/// </summary>
		public DepreciationSchedule()
		{			
			_resourceTypeGUID = new Guid("852f0185-f716-4ddc-be47-bb71d66388a6");
			this.CreateDate = global::System.DateTime.Now;
		}

		/// <summary>
		/// Constructor for the resource
		/// </summary>
		/// <param> data - Default properties of the resource</param>
		public DepreciationSchedule(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{
			this._audit = (Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit")));
			// A single-valued member, so PopulateDataClass is used here instead of the array
			// variant used for the other three.
			this._depreciationDetails = (DepreciationDetails)(ServiceHelper.PopulateDataClass(this, "Depreciation Details", Type.GetType("LorveTra.DepreciationDetails")));
			this._inventoryRulePrerequisite = (InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite")));
			this._resourceMerge = (ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge")));

			ServiceHelper.RemoveDataClassesByResource(this);
			
		}

		public Audit[] Audit
		{
			get
			{
			 return this._audit;
			}
			set
			{
			}
		}

		public DepreciationDetails DepreciationDetails
		{
			get
			{
			 return this._depreciationDetails;
			}
			set
			{
				this._depreciationDetails = value;
				// The name passed is the property name, "DepreciationDetails", not the spaced key
				// "Depreciation Details" used when loading.
				this.setDirty("DepreciationDetails");
				
			}
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get
			{
			 return this._inventoryRulePrerequisite;
			}
			set
			{
			}
		}

		public ResourceMerge[] ResourceMerge
		{
			get
			{
			 return this._resourceMerge;
			}
			set
			{
			}
		}
	}
}
