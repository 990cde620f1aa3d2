/*
 * Models a desk phone resource with fourteen data-class members, each filled from ResourceData in
 * the data constructor by a keyed Populate call. Ten members have setters that store the value and
 * call setDirty with the property name; AssetMergeEvent, Audit, InventoryRulePrerequisite and
 * ResourceMerge drop any assignment. Three list members, CostCenterOwnership, CostItems and
 * OwnershipDetails, have add and remove helpers that call ServiceHelper for a new list and assign
 * it through the matching setter, so an edit is stored and flagged in one step.
 */
namespace LorveTra
{
	using global::System.Collections;
	using global::System;
	using global::System.Web.Services.Protocols;
	
	[Serializable]
	public class DeskPhone : BaseResource
	{
	
		private AccountingInformation _accountingInformation;
		private AssetMergeEvent[] _assetMergeEvent;
		private Audit[] _audit;
		private Barcode _barcode;
		private Comment _comment;
		private CostCenterOwnership[] _costCenterOwnership;
		private CostItems[] _costItems;
		private Identity _identity;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private Manufacturer _manufacturer;
		private OwnershipDetails[] _ownershipDetails;
		private PhoneDetails _phoneDetails;
		private ResourceMerge[] _resourceMerge;
		private SerialNumber _serialNumber;

		/// <summary>
		/// Constructor that sets the default properties
		/// </summary>
		public DeskPhone()
		{			
			// Only resources made without ResourceData get this fixed type GUID and a local-time
			// CreateDate; the data constructor relies on the base class for both.
			_resourceTypeGUID = new Guid("8b1c0241-7953-4047-84ed-c1c460090f77");
			this.CreateDate = global::System.DateTime.Now;
		}

		/// <summary>
		/// Constructor for the resource
		/// </summary>
		/// <param> data - Default properties of the resource</param>
		public DeskPhone(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{
			// Single members use PopulateDataClass and array members use PopulateDataClassArray;
			// each result is cast to the field's type, and each type is found by Type.GetType on
			// its namespace-qualified name.
			this._accountingInformation = (AccountingInformation)(ServiceHelper.PopulateDataClass(this, "Accounting Information", Type.GetType("LorveTra.AccountingInformation")));
			this._assetMergeEvent = (AssetMergeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", Type.GetType("LorveTra.AssetMergeEvent")));
			this._audit = (Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit")));
			this._barcode = (Barcode)(ServiceHelper.PopulateDataClass(this, "Barcode", Type.GetType("LorveTra.Barcode")));
			this._comment = (Comment)(ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("LorveTra.Comment")));
			this._costCenterOwnership = (CostCenterOwnership[])(ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", Type.GetType("LorveTra.CostCenterOwnership")));
			this._costItems = (CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", Type.GetType("LorveTra.CostItems")));
			this._identity = (Identity)(ServiceHelper.PopulateDataClass(this, "Identity", Type.GetType("LorveTra.Identity")));
			this._inventoryRulePrerequisite = (InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite")));
			this._manufacturer = (Manufacturer)(ServiceHelper.PopulateDataClass(this, "Manufacturer", Type.GetType("LorveTra.Manufacturer")));
			this._ownershipDetails = (OwnershipDetails[])(ServiceHelper.PopulateDataClassArray(this, "Ownership Details", Type.GetType("LorveTra.OwnershipDetails")));
			this._phoneDetails = (PhoneDetails)(ServiceHelper.PopulateDataClass(this, "Phone Details", Type.GetType("LorveTra.PhoneDetails")));
			this._resourceMerge = (ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge")));
			this._serialNumber = (SerialNumber)(ServiceHelper.PopulateDataClass(this, "Serial Number", Type.GetType("LorveTra.SerialNumber")));

			// Runs once all fourteen fields have been populated from this resource; new Populate
			// calls belong above this line so they run first.
			ServiceHelper.RemoveDataClassesByResource(this);
			
		}

		public AccountingInformation AccountingInformation
		{
			get
			{
			 return this._accountingInformation;
			}
			set
			{
				this._accountingInformation = value;
				// setDirty receives the property name, without the spaces of the loading key
				// "Accounting Information".
				this.setDirty("AccountingInformation");
				
			}
		}

		public AssetMergeEvent[] AssetMergeEvent
		{
			get
			{
			 return this._assetMergeEvent;
			}
			// Assignments are discarded, so the merge events stay as the data constructor loaded
			// them.
			set
			{
			}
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

		public Comment Comment
		{
			get
			{
			 return this._comment;
			}
			set
			{
				this._comment = value;
				this.setDirty("Comment");
				
			}
		}

		public CostCenterOwnership[] CostCenterOwnership
		{
			get
			{
			 return this._costCenterOwnership;
			}
			set
			{
				this._costCenterOwnership = value;
				this.setDirty("CostCenterOwnership");
				
			}
		}

		public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership) 
		{
			// MergeItems gets the current field and the new item and returns an ArrayList, which
			// ToArray(typeof(CostCenterOwnership)) turns into a typed array before the setter
			// stores it and flags "CostCenterOwnership".
			ArrayList ids = ServiceHelper.MergeItems(this._costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[])ids.ToArray(typeof(CostCenterOwnership));
		}

		public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			// RemoveItem returns an ArrayList that is converted and assigned through the property,
			// so the field gets a new array rather than an in-place edit.
			ArrayList ids = ServiceHelper.RemoveItem(this._costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[])ids.ToArray(typeof(CostCenterOwnership));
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
			// Same pattern as the cost center helpers, with setDirty recording "CostItems".
			ArrayList ids = ServiceHelper.MergeItems(this._costItems, costItems);
			this.CostItems = (CostItems[])ids.ToArray(typeof(CostItems));
		}

		public void RemoveCostItemsItem(CostItems costItems)
		{
			ArrayList ids = ServiceHelper.RemoveItem(this._costItems, costItems);
			this.CostItems = (CostItems[])ids.ToArray(typeof(CostItems));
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
			// Empty setter: InventoryRulePrerequisite is set only while loading.
			set
			{
			}
		}

		public Manufacturer Manufacturer
		{
			get
			{
			 return this._manufacturer;
			}
			set
			{
				this._manufacturer = value;
				this.setDirty("Manufacturer");
				
			}
		}

		public OwnershipDetails[] OwnershipDetails
		{
			get
			{
			 return this._ownershipDetails;
			}
			set
			{
				this._ownershipDetails = value;
				this.setDirty("OwnershipDetails");
				
			}
		}

		public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails) 
		{
			// Reads the field directly but writes through the OwnershipDetails setter, so the
			// merged array is both stored and flagged.
			ArrayList ids = ServiceHelper.MergeItems(this._ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[])ids.ToArray(typeof(OwnershipDetails));
		}

		public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList ids = ServiceHelper.RemoveItem(this._ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[])ids.ToArray(typeof(OwnershipDetails));
		}

		public PhoneDetails PhoneDetails
		{
			get
			{
			 return this._phoneDetails;
			}
			set
			{
				this._phoneDetails = value;
				this.setDirty("PhoneDetails");
				
			}
		}

		public ResourceMerge[] ResourceMerge
		{
			get
			{
			 return this._resourceMerge;
			}
			// ResourceMerge keeps its loaded value; this setter does nothing.
			set
			{
			}
		}

		public SerialNumber SerialNumber
		{
			get
			{
			 return this._serialNumber;
			}
			set
			{
				// Like the other single members, SerialNumber is stored first and then flagged
				// under its property name.
				this._serialNumber = value;
				this.setDirty("SerialNumber");
				
			}
		}
	}
}
