/*
 * Represents one resource of a fixed type that carries fourteen data classes, seven single objects
 * and seven arrays. The ResourceData constructor reads each one through ServiceHelper and calls
 * RemoveDataClassesByResource after the last read. Asset Merge Event, Audit, Inventory Rule
 * Prerequisite and Resource Merge are assigned only there. The other properties have setters that
 * store the value and report their own name to setDirty. Cost Center Ownership, Cost Items and
 * Ownership Details also have Add and Remove helpers, which rebuild the array through
 * ServiceHelper and write it back through the property, so the change is flagged.
 */
namespace LorveTra {
	using global::System;
	using global::System.Collections;
	using global::System.Windows.Forms;
	using global::System.Workflow.ComponentModel;
	using global::System.Workflow.ComponentModel.Design;
	using global::System.Xml.Serialization;
	using global::System.ComponentModel.Design.Serialization;
	using global::System.Drawing.Design;
	using global::System.Web.Services.Protocols;
	using Alvovio.Workflow.Core.ResourceModelService7;
	
	/// <summary>
	/// CellPhone is a representation of all SOAP enabled CellPhones that this product can manage.
	/// </summary>
	[Serializable()]
	public class CellPhone : BaseResource {
	
		/// <summary>
		/// Ten of these fields are reassigned through setters after construction; the asset merge,
		/// audit, prerequisite and resource merge arrays are not.
		/// </summary>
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
	
		public CellPhone() {
			// The ResourceData constructor never assigns this GUID or CreateDate itself.
			_resourceTypeGUID = new Guid("2d8676dc-5686-4c7a-a93c-2e2b5916155f");
			CreateDate = global::System.DateTime.Now;
		}
	
		public CellPhone(ResourceData data) : base(data) {
	
			// Single-valued classes such as Accounting Information go through PopulateDataClass,
			// while collections such as Asset Merge Event go through PopulateDataClassArray and
			// are cast to arrays.
			_accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass(this, "Accounting Information", typeof(LorveTra.AccountingInformation));
			_assetMergeEvent = (AssetMergeEvent[])ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", typeof(LorveTra.AssetMergeEvent));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit));
			_barcode = (Barcode)ServiceHelper.PopulateDataClass(this, "Barcode", typeof(LorveTra.Barcode));
			_comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", typeof(LorveTra.Comment));
			_costCenterOwnership = (CostCenterOwnership[])ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", typeof(LorveTra.CostCenterOwnership));
			_costItems = (CostItems[])ServiceHelper.PopulateDataClassArray(this, "Cost Items", typeof(LorveTra.CostItems));
			_identity = (Identity)ServiceHelper.PopulateDataClass(this, "Identity", typeof(LorveTra.Identity));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite));
			_manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this, "Manufacturer", typeof(LorveTra.Manufacturer));
			_ownershipDetails = (OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this, "Ownership Details", typeof(LorveTra.OwnershipDetails));
			_phoneDetails = (PhoneDetails)ServiceHelper.PopulateDataClass(this, "Phone Details", typeof(LorveTra.PhoneDetails));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge));
			_serialNumber = (SerialNumber)ServiceHelper.PopulateDataClass(this, "Serial Number", typeof(LorveTra.SerialNumber));

			// Placed after all fourteen reads, so every field is filled from this resource before
			// this runs.
			ServiceHelper.RemoveDataClassesByResource(this);
		}
	
		public AccountingInformation AccountingInformation {
			get {
				return _accountingInformation;
			}
			set {
				_accountingInformation = value;
				// setDirty takes the property name AccountingInformation, not the spaced label
				// used when loading.
				setDirty("AccountingInformation");
			}
		}
	
		public AssetMergeEvent[] AssetMergeEvent {
			get {
				return _assetMergeEvent;
			}
			set {
			}
		}
	
		public Audit[] Audit {
			get {
				return _audit;
			}
			set {
			}
		}
	
		public Barcode Barcode {
			get {
				return _barcode;
			}
			set {
				_barcode = value;
				setDirty("Barcode");
			}
		}
	
		public Comment Comment {
			get {
				return _comment;
			}
			set {
				_comment = value;
				setDirty("Comment");
			}
		}
	
		public CostCenterOwnership[] CostCenterOwnership {
			get {
				return _costCenterOwnership;
			}
			set {
				_costCenterOwnership = value;
				setDirty("CostCenterOwnership");
			}
		}
	
		public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			// The current field and the new item go to MergeItems, which returns an ArrayList.
			ArrayList r = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
			// Assigning through the property triggers setDirty; writing _costCenterOwnership
			// directly would skip it.
			CostCenterOwnership = (CostCenterOwnership[])r.ToArray(typeof(CostCenterOwnership));
		}
	
		public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			ArrayList r = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
			// ToArray(Type) throws InvalidCastException if the list holds an element of another
			// type.
			CostCenterOwnership = (CostCenterOwnership[])r.ToArray(typeof(CostCenterOwnership));
		}
	
		public CostItems[] CostItems {
			get {
				return _costItems;
			}
			set {
				_costItems = value;
				setDirty("CostItems");
			}
		}
	
		public void AddCostItemsItem(CostItems costItems)
		{
			ArrayList r = ServiceHelper.MergeItems(_costItems, costItems);
			// Same merge-then-assign pattern as the cost center helpers, so CostItems is flagged
			// dirty.
			CostItems = (CostItems[])r.ToArray(typeof(CostItems));
		}
	
		public void RemoveCostItemsItem(CostItems costItems)
		{
			ArrayList r = ServiceHelper.RemoveItem(_costItems, costItems);
			CostItems = (CostItems[])r.ToArray(typeof(CostItems));
		}
	
		public Identity Identity {
			get {
				return _identity;
			}
			set {
				_identity = value;
				setDirty("Identity");
			}
		}
	
		public InventoryRulePrerequisite[] InventoryRulePrerequisite {
			get {
				return _inventoryRulePrerequisite;
			}
			set {
			}
		}
	
		public Manufacturer Manufacturer {
			get {
				return _manufacturer;
			}
			set {
				_manufacturer = value;
				setDirty("Manufacturer");
			}
		}
	
		public OwnershipDetails[] OwnershipDetails {
			get {
				return _ownershipDetails;
			}
			set {
				_ownershipDetails = value;
				setDirty("OwnershipDetails");
			}
		}
	
		public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList r = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
			// The rebuilt array replaces the old one wholesale; the old array is not edited in
			// place.
			OwnershipDetails = (OwnershipDetails[])r.ToArray(typeof(OwnershipDetails));
		}
	
		public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList r = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
			// RemoveItem's result is converted and reassigned the same way, so a removal is
			// flagged too.
			OwnershipDetails = (OwnershipDetails[])r.ToArray(typeof(OwnershipDetails));
		}
	
		public PhoneDetails PhoneDetails {
			get {
				return _phoneDetails;
			}
			set {
				_phoneDetails = value;
				setDirty("PhoneDetails");
			}
		}
	
		public ResourceMerge[] ResourceMerge {
			get {
				return _resourceMerge;
			}
			set {
			}
		}
	
		public SerialNumber SerialNumber {
			get {
				return _serialNumber;
			}
			set {
				_serialNumber = value;
				// Like the other single-valued setters, this accepts null and still marks
				// SerialNumber dirty.
				setDirty("SerialNumber");
			}
		}
	}
}
