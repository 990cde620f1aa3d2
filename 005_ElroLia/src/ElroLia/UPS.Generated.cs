/*
 * Wraps a resource type that aggregates thirteen data classes, some single and some lists,
 * covering accounting, ownership, costs, identity and device details. The data constructor loads
 * each one from ResourceData by its spaced display name, single classes via PopulateDataClass and
 * lists via PopulateDataClassArray, and only afterwards calls RemoveDataClassesByResource. Most
 * properties store the assigned value and call setDirty with the property name. Three of them
 * (AssetMergeEvent, BarcodeAudit and BarcodeScanner) have empty setters, so they only expose what
 * was loaded. Only the writable list properties get Add and Remove helpers.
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
	public class UPS : BaseResource
	{
		private AccountingInformation _accountingInformation;
		private AssetMergeEvent[] _assetMergeEvent;
		private Audit[] _audit;
		private BarcodeAudit[] _barcodeAudit;
		private BarcodeScanner _barcodeScanner;
		private Comment _comment;
		private CostCenterOwnership[] _costCenterOwnership;
		private CostItems[] _costItems;
		private Identity _identity;
		private Manufacturer _manufacturer;
		private OwnershipDetails[] _ownershipDetails;
		private SerialNumber _serialNumber;
		private UPSDetails _uPSDetails;

		/// <summary>
		/// Creates an empty UPS. Only the resource type GUID and a local-time CreateDate are set,
		/// and every data class field stays null until assigned.
		/// </summary>
		public UPS() 
		{ 
			_resourceTypeGUID = new Guid("0e750cd7-567c-4ed4-a582-dc6a8c8da39c"); 
			CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Each call passes the resource itself plus a display name and a target type, and the
		/// result is cast straight to the field type. RemoveDataClassesByResource comes after the
		/// last of the thirteen loads.
		/// </summary>
		public UPS(ResourceData data) : base(data)
		{ 
			_accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass(this, "Accounting Information", typeof(AccountingInformation)); 
			_assetMergeEvent = (AssetMergeEvent[])ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", typeof(AssetMergeEvent)); 
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(Audit)); 
			_barcodeAudit = (BarcodeAudit[])ServiceHelper.PopulateDataClassArray(this, "Barcode Audit", typeof(BarcodeAudit)); 
			_barcodeScanner = (BarcodeScanner)ServiceHelper.PopulateDataClass(this, "Barcode Scanner", typeof(BarcodeScanner)); 
			_comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", typeof(Comment)); 
			_costCenterOwnership = (CostCenterOwnership[])ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", typeof(CostCenterOwnership)); 
			_costItems = (CostItems[])ServiceHelper.PopulateDataClassArray(this, "Cost Items", typeof(CostItems)); 
			_identity = (Identity)ServiceHelper.PopulateDataClass(this, "Identity", typeof(Identity)); 
			_manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this, "Manufacturer", typeof(Manufacturer)); 
			_ownershipDetails = (OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this, "Ownership Details", typeof(OwnershipDetails)); 
			_serialNumber = (SerialNumber)ServiceHelper.PopulateDataClass(this, "Serial Number", typeof(SerialNumber)); 
			_uPSDetails = (UPSDetails)ServiceHelper.PopulateDataClass(this, "UPS Details", typeof(UPSDetails)); 
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		#region Properties

		/// <summary>
		/// AccountingInformation is a single data class, so assigning null is stored as it is and
		/// still calls setDirty.
		/// </summary>
		public AccountingInformation AccountingInformation 
		{
			get { return _accountingInformation; }
			set { _accountingInformation = value; setDirty("AccountingInformation"); }
		}
	
		public AssetMergeEvent[] AssetMergeEvent
		{
			// Readonly property, Multiple data classes
			get { return _assetMergeEvent; }
			// Assignments are silently discarded: the field keeps the loaded array, no dirty flag
			// is raised, and this list has no Add or Remove helpers.
			set { }
		}
	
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
	
		public BarcodeAudit[] BarcodeAudit
		{
			// Readonly property, Multiple data classes
			get { return _barcodeAudit; }
			// Like AssetMergeEvent, this list can only be read, and values assigned here are
			// dropped.
			set { }
		}
	
		public BarcodeScanner BarcodeScanner 
		{
			// Readonly property, Virtual data class
			get { return _barcodeScanner; }
			set { }
		}
	
		public Comment Comment 
		{
			get { return _comment; }
			set { _comment = value; setDirty("Comment"); }
		}
	
		public CostCenterOwnership[] CostCenterOwnership
		{
			get { return _costCenterOwnership; }
			set { _costCenterOwnership = value; setDirty("CostCenterOwnership"); }
		}

		public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			// MergeItems gets the current array and the new item and returns an ArrayList.
			// Converting it to a typed array and assigning it through CostCenterOwnership makes
			// the setter record the change under "CostCenterOwnership".
			ArrayList list = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[])list.ToArray(typeof(CostCenterOwnership));
		}

		public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			// This takes the same round trip as the add helper but starts from
			// ServiceHelper.RemoveItem. The setter, and so setDirty, runs on every call, whatever
			// RemoveItem returned.
			ArrayList list = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[])list.ToArray(typeof(CostCenterOwnership));
		}
	
		public CostItems[] CostItems
		{
			get { return _costItems; }
			set { _costItems = value; setDirty("CostItems"); }
		}

		public void AddCostItemsItem(CostItems costItems)
		{
			ArrayList list = ServiceHelper.MergeItems(_costItems, costItems);
			this.CostItems = (CostItems[])list.ToArray(typeof(CostItems));
		}

		public void RemoveCostItemsItem(CostItems costItems)
		{
			ArrayList list = ServiceHelper.RemoveItem(_costItems, costItems);
			this.CostItems = (CostItems[])list.ToArray(typeof(CostItems));
		}
	
		public Identity Identity 
		{
			get { return _identity; }
			set { _identity = value; setDirty("Identity"); }
		}
	
		public Manufacturer Manufacturer 
		{
			get { return _manufacturer; }
			set { _manufacturer = value; setDirty("Manufacturer"); }
		}
	
		public OwnershipDetails[] OwnershipDetails
		{
			get { return _ownershipDetails; }
			set { _ownershipDetails = value; setDirty("OwnershipDetails"); }
		}

		public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList list = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[])list.ToArray(typeof(OwnershipDetails));
		}

		public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList list = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[])list.ToArray(typeof(OwnershipDetails));
		}
	
		public SerialNumber SerialNumber 
		{
			get { return _serialNumber; }
			set { _serialNumber = value; setDirty("SerialNumber"); }
		}
	
		public UPSDetails UPSDetails 
		{
			get { return _uPSDetails; }
			set { _uPSDetails = value; setDirty("UPSDetails"); }
		}

		#endregion
	}


}
