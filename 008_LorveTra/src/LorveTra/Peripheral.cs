/*
 * Turns a resource's data into thirteen typed fields: single objects such as accounting, barcode,
 * comment, identity, manufacturer and serial number data, plus several lists. The data constructor
 * fills every field before stripping the data classes. Afterwards, nine properties are writable
 * and report changes through setDirty, while the asset-merge, audit, prerequisite and
 * resource-merge lists ignore assignments. The three editable lists also have add and remove
 * methods that rebuild the array through ServiceHelper and feed it back through their setters.
 */
using System.Collections;
using System;
using System.Web;
using System.Resources;
using System.Runtime.InteropServices;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	[Serializable]
	public class Peripheral : BaseResource
	{
		// PRIVATE FIELDS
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
		private ResourceMerge[] _resourceMerge;
		private SerialNumber _serialNumber;
		
		// CONSTRUCTORS
		public Peripheral()
		{
			// Set only for new instances, together with the local-time CreateDate stamp.
			_resourceTypeGUID = new Guid("09095d15-330c-406c-87ef-ce2a621dcfca");
			CreateDate = DateTime.Now;
		}

		public Peripheral(ResourceData data) : base(data) 
		{
			// All thirteen lookups run before the removal below. The display names are spaced
			// forms such as "Accounting Information" and must match the resource's data class
			// names.
			_accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass(this, "Accounting Information", Type.GetType("LorveTra.AccountingInformation"));
			_assetMergeEvent = (AssetMergeEvent[])ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", Type.GetType("LorveTra.AssetMergeEvent"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_barcode = (Barcode)ServiceHelper.PopulateDataClass(this, "Barcode", Type.GetType("LorveTra.Barcode"));
			_comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("LorveTra.Comment"));
			_costCenterOwnership = (CostCenterOwnership[])ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", Type.GetType("LorveTra.CostCenterOwnership"));
			_costItems = (CostItems[])ServiceHelper.PopulateDataClassArray(this, "Cost Items", Type.GetType("LorveTra.CostItems"));
			_identity = (Identity)ServiceHelper.PopulateDataClass(this, "Identity", Type.GetType("LorveTra.Identity"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this, "Manufacturer", Type.GetType("LorveTra.Manufacturer"));
			_ownershipDetails = (OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this, "Ownership Details", Type.GetType("LorveTra.OwnershipDetails"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			_serialNumber = (SerialNumber)ServiceHelper.PopulateDataClass(this, "Serial Number", Type.GetType("LorveTra.SerialNumber"));

			// REMOVE DATACLASSES OF THE RESOURCE INPUT, BECAUSE THEY ARE ALREADY POPULATED.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		// PUBLIC PROPERTIES
	
		public AccountingInformation AccountingInformation 
		{
			get { return _accountingInformation; }
			set { _accountingInformation = value; setDirty("AccountingInformation");}
		}

		public AssetMergeEvent[] AssetMergeEvent  {
			get { return _assetMergeEvent; }
			// Merge events are readable only; assignments are ignored.
			set { }
		}

		public Audit[] Audit  {
			get { return _audit; }
			set { }
		}

		public Barcode Barcode 
		{
			get { return _barcode; }
			set { _barcode = value; setDirty("Barcode");}
		}

		public Comment Comment 
		{
			get { return _comment; }
			set { _comment = value; setDirty("Comment");}
		}

		public CostCenterOwnership[] CostCenterOwnership 
		{
			get { return _costCenterOwnership; }
			set { _costCenterOwnership = value; setDirty("CostCenterOwnership");}
		}

		public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			// MergeItems receives the current array and the new item. The resulting ArrayList is
			// converted to a typed array and sent through CostCenterOwnership, so setDirty records
			// the change.
			ArrayList newArray = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[])newArray.ToArray(typeof(CostCenterOwnership));
		}

		public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			ArrayList newArray = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
			// Removal also reassigns through the property, so the list is flagged dirty whether or
			// not an item matched.
			this.CostCenterOwnership = (CostCenterOwnership[])newArray.ToArray(typeof(CostCenterOwnership));
		}

		public CostItems[] CostItems 
		{
			get { return _costItems; }
			set { _costItems = value; setDirty("CostItems");}
		}

		public void AddCostItemsItem(CostItems costItems)
		{
			ArrayList newArray = ServiceHelper.MergeItems(_costItems, costItems);
			// If an element fails the cast, ToArray throws before the property is touched, which
			// leaves the old array in place.
			this.CostItems = (CostItems[])newArray.ToArray(typeof(CostItems));
		}

		public void RemoveCostItemsItem(CostItems costItems)
		{
			ArrayList newArray = ServiceHelper.RemoveItem(_costItems, costItems);
			this.CostItems = (CostItems[])newArray.ToArray(typeof(CostItems));
		}

		public Identity Identity 
		{
			get { return _identity; }
			// Replacing the identity object marks "Identity" dirty. Changing a member on the
			// object the getter returns does not go through this setter.
			set { _identity = value; setDirty("Identity");}
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite  {
			get { return _inventoryRulePrerequisite; }
			set { }
		}

		public Manufacturer Manufacturer 
		{
			get { return _manufacturer; }
			set { _manufacturer = value; setDirty("Manufacturer");}
		}

		public OwnershipDetails[] OwnershipDetails 
		{
			get { return _ownershipDetails; }
			set { _ownershipDetails = value; setDirty("OwnershipDetails");}
		}

		public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList newArray = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
			// Ownership details follow the same add path; an empty result becomes a zero-length
			// array, not null.
			this.OwnershipDetails = (OwnershipDetails[])newArray.ToArray(typeof(OwnershipDetails));
		}

		public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList newArray = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[])newArray.ToArray(typeof(OwnershipDetails));
		}

		public ResourceMerge[] ResourceMerge  {
			get { return _resourceMerge; }
			set { }
		}

		public SerialNumber SerialNumber 
		{
			get { return _serialNumber; }
			// The setter stores the value and flags "SerialNumber"; in this class the dirty key
			// always equals the property name.
			set { _serialNumber = value; setDirty("SerialNumber");}
		}

	}
}
