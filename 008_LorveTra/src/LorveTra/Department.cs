/*
 * Models a department resource with seven data-class members, filled from ResourceData by the data
 * constructor and then read or edited through properties. Barcode, CostItems, DepartmentDetails
 * and Identity have setters that store the value and flag the property name with setDirty; Audit,
 * InventoryRulePrerequisite and ResourceMerge ignore assignment. The cost item helpers rebuild the
 * array through ServiceHelper and write it back via the CostItems setter, so every change to that
 * list is flagged.
 */
namespace LorveTra
{
	using global::System.Collections;
	using global::System;
	using global::System.Web.Services.Protocols;
	
	[Serializable]
	public class Department : BaseResource
	{
	
		private Audit[] _audit;
		private Barcode _barcode;
		private CostItems[] _costItems;
		private DepartmentDetails _departmentDetails;
		private Identity _identity;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;

		/// <summary>
		/// Constructor that sets the default properties
		/// </summary>
		public Department()
		{			
			// A new, unsaved department gets this fixed type GUID and the current local time; the
			// data constructor sets neither and leaves both to the base class.
			_resourceTypeGUID = new Guid("857b18cd-2603-4ac5-b8cc-b116bae5bbbe");
			this.CreateDate = global::System.DateTime.Now;
		}

		/// <summary>
		/// Constructor for the resource
		/// </summary>
		/// <param> data - Default properties of the resource</param>
		public Department(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{
			this._audit = (Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit")));
			this._barcode = (Barcode)(ServiceHelper.PopulateDataClass(this, "Barcode", Type.GetType("LorveTra.Barcode")));
			this._costItems = (CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", Type.GetType("LorveTra.CostItems")));
			this._departmentDetails = (DepartmentDetails)(ServiceHelper.PopulateDataClass(this, "Department Details", Type.GetType("LorveTra.DepartmentDetails")));
			this._identity = (Identity)(ServiceHelper.PopulateDataClass(this, "Identity", Type.GetType("LorveTra.Identity")));
			this._inventoryRulePrerequisite = (InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite")));
			this._resourceMerge = (ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge")));

			// Comes last so that every field above is populated from this resource before this
			// call acts on it; new Populate calls belong above it.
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

		public Barcode Barcode
		{
			get
			{
			 return this._barcode;
			}
			set
			{
				this._barcode = value;
				this.setDirty("Barcode");
				
			}
		}

		public CostItems[] CostItems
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

		public void AddCostItemsItem(CostItems costItems) 
		{
			// MergeItems returns an ArrayList; ToArray(typeof(CostItems)) turns it into a typed
			// array, and assigning through the property rather than the field makes setDirty
			// record "CostItems".
			ArrayList ids = ServiceHelper.MergeItems(this._costItems, costItems);
			this.CostItems = (CostItems[])ids.ToArray(typeof(CostItems));
		}

		public void RemoveCostItemsItem(CostItems costItems)
		{
			ArrayList ids = ServiceHelper.RemoveItem(this._costItems, costItems);
			this.CostItems = (CostItems[])ids.ToArray(typeof(CostItems));
		}

		public DepartmentDetails DepartmentDetails
		{
			get
			{
			 return this._departmentDetails;
			}
			set
			{
				this._departmentDetails = value;
				this.setDirty("DepartmentDetails");
				
			}
		}

		public Identity Identity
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

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get
			{
			 return this._inventoryRulePrerequisite;
			}
			// Assignment is discarded, so this array stays as loaded.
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
