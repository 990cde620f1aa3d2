/*
 * Represents a Monitor resource made of thirteen sections: six held singly, such as Identity or
 * Barcode, and seven as arrays, such as Audit or CostItems. The default constructor sets only the
 * resource type GUID and CreateDate, so every section starts null. The ResourceData constructor
 * fills single sections with PopulateDataClass and arrays with PopulateDataClassArray, then ends
 * with RemoveDataClassesByResource. Editable sections report changes through setDirty. Three
 * arrays have Add and Remove helpers that rebuild the array through ServiceHelper and assign it
 * back through the property.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;
	
namespace LorveTra
{
[Serializable()]
public class Monitor : BaseResource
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
				private ResourceMerge[] _resourceMerge;
				private SerialNumber _serialNumber;
		public Monitor() : base()
		{
			
			// The default constructors of sections such as Barcode, Comment and Identity set this
			// same GUID as their resource type.
			_resourceTypeGUID = new global::System.Guid("fe46d9ce-b71c-4de4-b790-242a9ef1a5d3");
			// CreateDate takes local time from DateTime.Now, not UTC, and is set only for new
			// instances.
			CreateDate = global::System.DateTime.Now;
		}

		public Monitor(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{
			// Each display name matches the one the section's own data constructor passes to
			// RemoveDataClassesByDataClass, e.g. "Barcode" here and in Barcode.
			// RemoveDataClassesByResource runs only after all thirteen sections have been taken.
			_accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass(this, "Accounting Information", Type.GetType("LorveTra.AccountingInformation"));
			// Array sections are cast to a typed array such as AssetMergeEvent[]; a result whose
			// runtime array type differs, e.g. object[], throws InvalidCastException.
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
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		
	/// <summary>
	/// Assigning a section stores the caller's reference without copying it and records the name
	/// with setDirty; null is accepted.
	/// </summary>
	public AccountingInformation AccountingInformation
	{
		get { return _accountingInformation; }
		set { _accountingInformation = value;
			setDirty("AccountingInformation"); }
	}
	/// <summary>
	/// The setter body is empty, so AssetMergeEvent, Audit, InventoryRulePrerequisite and
	/// ResourceMerge can only be read, and they are null on an instance made with the default
	/// constructor.
	/// </summary>
	public AssetMergeEvent[] AssetMergeEvent
	{
		get { return _assetMergeEvent; }
		set { ; }
	}
	public Audit[] Audit
	{
		get { return _audit; }
		set { ; }
	}
	public Barcode Barcode
	{
		get { return _barcode; }
		set { _barcode = value;
			setDirty("Barcode"); }
	}
	public Comment Comment
	{
		get { return _comment; }
		set { _comment = value;
			setDirty("Comment"); }
	}
	public CostCenterOwnership[] CostCenterOwnership
	{
		get { return _costCenterOwnership; }
		set { _costCenterOwnership = value;
			setDirty("CostCenterOwnership"); }
	}
	 /// <summary>
	 /// ServiceHelper.MergeItems receives the current array and the new item and returns an
	 /// ArrayList. ToArray(typeof(CostCenterOwnership)) copies it into a typed array and throws
	 /// InvalidCastException if any element has another type. The copy is assigned through the
	 /// property so setDirty fires.
	 /// </summary>
	 public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
	 {
		ArrayList dataClassObjectArray = ServiceHelper.MergeItems(_costCenterOwnership,costCenterOwnership);
		this.CostCenterOwnership = (CostCenterOwnership[])dataClassObjectArray.ToArray(typeof(CostCenterOwnership));
	 }
	 /// <summary>
	 /// The same round trip with ServiceHelper.RemoveItem; because the result is assigned through
	 /// the property, setDirty is called even when nothing was removed.
	 /// </summary>
	 public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
	 {
		ArrayList dataClassObjectArray = ServiceHelper.RemoveItem(_costCenterOwnership,costCenterOwnership);
		this.CostCenterOwnership = (CostCenterOwnership[])dataClassObjectArray.ToArray(typeof(CostCenterOwnership));
	 }
	public CostItems[] CostItems
	{
		get { return _costItems; }
		set { _costItems = value;
			setDirty("CostItems"); }
	}
	 /// <summary>
	 /// Mirrors AddCostCenterOwnershipItem for CostItems; the assignment through the property is
	 /// what records the change.
	 /// </summary>
	 public void AddCostItemsItem(CostItems costItems)
	 {
		ArrayList dataClassObjectArray = ServiceHelper.MergeItems(_costItems,costItems);
		this.CostItems = (CostItems[])dataClassObjectArray.ToArray(typeof(CostItems));
	 }
	 public void RemoveCostItemsItem(CostItems costItems)
	 {
		ArrayList dataClassObjectArray = ServiceHelper.RemoveItem(_costItems,costItems);
		this.CostItems = (CostItems[])dataClassObjectArray.ToArray(typeof(CostItems));
	 }
	public Identity Identity
	{
		get { return _identity; }
		set { _identity = value;
			setDirty("Identity"); }
	}
	public InventoryRulePrerequisite[] InventoryRulePrerequisite
	{
		get { return _inventoryRulePrerequisite; }
		set { ; }
	}
	public Manufacturer Manufacturer
	{
		get { return _manufacturer; }
		set { _manufacturer = value;
			setDirty("Manufacturer"); }
	}
	public OwnershipDetails[] OwnershipDetails
	{
		get { return _ownershipDetails; }
		set { _ownershipDetails = value;
			setDirty("OwnershipDetails"); }
	}
	 /// <summary>
	 /// Mirrors the other Add helpers: this class passes the old _ownershipDetails array in and
	 /// replaces it, without editing it in place.
	 /// </summary>
	 public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
	 {
		ArrayList dataClassObjectArray = ServiceHelper.MergeItems(_ownershipDetails,ownershipDetails);
		this.OwnershipDetails = (OwnershipDetails[])dataClassObjectArray.ToArray(typeof(OwnershipDetails));
	 }
	 public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
	 {
		ArrayList dataClassObjectArray = ServiceHelper.RemoveItem(_ownershipDetails,ownershipDetails);
		this.OwnershipDetails = (OwnershipDetails[])dataClassObjectArray.ToArray(typeof(OwnershipDetails));
	 }
	public ResourceMerge[] ResourceMerge
	{
		get { return _resourceMerge; }
		set { ; }
	}
	/// <summary>
	/// SerialNumber is held as a single section, and its setter, like the other single-section
	/// setters, accepts null.
	/// </summary>
	public SerialNumber SerialNumber
	{
		get { return _serialNumber; }
		set { _serialNumber = value;
			setDirty("SerialNumber"); }
	}
	}
}
