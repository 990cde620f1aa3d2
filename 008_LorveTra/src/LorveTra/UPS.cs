/*
 * Represents one UPS resource as a set of named data classes layered on BaseResource, with one
 * field per data class. The default constructor prepares a new resource by setting a fixed type
 * GUID and a local creation time. The data constructor fills every field from a ResourceData
 * through ServiceHelper, then calls RemoveDataClassesByResource after the last field is loaded.
 * Most setters store the value and pass the property name to setDirty, but the AssetMergeEvent,
 * Audit, InventoryRulePrerequisite and ResourceMerge setters do nothing. The Add/Remove helpers
 * rebuild an array through ServiceHelper and assign it back through its property.
 */
using System;
using System.Collections;

namespace LorveTra
{
	/// <summary>
	/// [Serializable] lets instances go through .NET runtime serialization, which throws
	/// SerializationException if any field's type is not serializable as well.
	/// </summary>
	[Serializable]
	public class UPS : BaseResource
	{
		#region Private Fields
		/// <summary>
		/// A singular data class holds one object and a repeating one holds an array; on a
		/// default-constructed instance every one of these fields starts as null.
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
		private ResourceMerge[] _resourceMerge;
		private SerialNumber _serialNumber;
		private UPSDetails _uPSDetails;
		#endregion
	
		#region Constructors
		/// <summary>
		/// Builds a new, empty resource: only the type GUID and CreateDate are set, and each
		/// data-class field stays null until it is assigned through its property.
		/// </summary>
		public UPS() : base() 
		{
			// A fixed GUID literal, so every UPS built this way carries the same value; each
			// resource class in this set uses a different literal.
			_resourceTypeGUID = new Guid("0e750cd7-567c-4ed4-a582-dc6a8c8da39c");
			// DateTime.Now is the machine's local time, not UTC.
			CreateDate = global::System.DateTime.Now;
		}	
		
		/// <summary>
		/// base(data) runs before this body, so the base state taken from data is already in place
		/// when this is handed to each ServiceHelper call. This constructor sets neither
		/// _resourceTypeGUID nor CreateDate itself.
		/// </summary>
		public UPS(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{
			///Populate All Classes
			_accountingInformation = (AccountingInformation) ServiceHelper.PopulateDataClass(this, "Accounting Information", Type.GetType("LorveTra.AccountingInformation"));
			// Repeating data classes go through PopulateDataClassArray. The cast to the typed
			// array lets null pass through but throws InvalidCastException for any other runtime
			// type.
			_assetMergeEvent = (AssetMergeEvent[]) ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", Type.GetType("LorveTra.AssetMergeEvent"));
			_audit = (Audit[]) ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			// Type.GetType with a namespace-qualified name and no assembly name returns null if
			// the class is renamed or moved, so this string must follow the class.
			_barcode = (Barcode) ServiceHelper.PopulateDataClass(this, "Barcode", Type.GetType("LorveTra.Barcode"));
			_comment = (Comment) ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("LorveTra.Comment"));
			_costCenterOwnership = (CostCenterOwnership[]) ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", Type.GetType("LorveTra.CostCenterOwnership"));
			_costItems = (CostItems[]) ServiceHelper.PopulateDataClassArray(this, "Cost Items", Type.GetType("LorveTra.CostItems"));
			_identity = (Identity) ServiceHelper.PopulateDataClass(this, "Identity", Type.GetType("LorveTra.Identity"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[]) ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_manufacturer = (Manufacturer) ServiceHelper.PopulateDataClass(this, "Manufacturer", Type.GetType("LorveTra.Manufacturer"));
			_ownershipDetails = (OwnershipDetails[]) ServiceHelper.PopulateDataClassArray(this, "Ownership Details", Type.GetType("LorveTra.OwnershipDetails"));
			_resourceMerge = (ResourceMerge[]) ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			_serialNumber = (SerialNumber) ServiceHelper.PopulateDataClass(this, "Serial Number", Type.GetType("LorveTra.SerialNumber"));
			_uPSDetails = (UPSDetails) ServiceHelper.PopulateDataClass(this, "UPS Details", Type.GetType("LorveTra.UPSDetails"));

			///Remove the DataClasss that was used to construct this resource from the list of input DataClasses
			ServiceHelper.RemoveDataClassesByResource(this);

		}
		#endregion

		#region Public Properties
		/// <summary>
		/// The string given to setDirty is the property name without spaces, not the spaced name
		/// the constructor passes to ServiceHelper.
		/// </summary>
		public AccountingInformation AccountingInformation
		{
			set
			{ 
				_accountingInformation = value;
				setDirty("AccountingInformation");
			}
			get
			{
				return _accountingInformation;
			}
		}
	
		/// <summary>
		/// The setter body is empty, so an assignment is discarded, setDirty is not called, and the
		/// field keeps what the data constructor loaded, or null.
		/// </summary>
		public AssetMergeEvent[] AssetMergeEvent
		{
			set
			{ 
			}
			get
			{
				return _assetMergeEvent;
			}
		}
	
		/// <summary>
		/// Empty setter like AssetMergeEvent's, so only the data constructor sets this array.
		/// </summary>
		public Audit[] Audit
		{
			set
			{ 
			}
			get
			{
				return _audit;
			}
		}
	
		public Barcode Barcode
		{
			set
			{ 
				_barcode = value;
				setDirty("Barcode");
			}
			get
			{
				return _barcode;
			}
		}
	
		public Comment Comment
		{
			set
			{ 
				_comment = value;
				setDirty("Comment");
			}
			get
			{
				return _comment;
			}
		}
	
		public CostCenterOwnership[] CostCenterOwnership
		{
			set
			{ 
				_costCenterOwnership = value; 
				setDirty("CostCenterOwnership");
			}
			get
			{
				return _costCenterOwnership;
			}
		}
		
		/// <summary>
		/// Hands the current array and the new item to ServiceHelper.MergeItems, then turns the
		/// ArrayList back into a typed array; ToArray(typeof(...)) throws InvalidCastException if
		/// any element is not a CostCenterOwnership. Assigning through the property rather than the
		/// field is what makes setDirty run.
		/// </summary>
		public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			ArrayList retList = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[])retList.ToArray(typeof(CostCenterOwnership));
		}
		
		/// <summary>
		/// Mirrors the Add helper but uses ServiceHelper.RemoveItem. The field ends up pointing at
		/// a new array, so a caller still holding the old array does not see the change.
		/// </summary>
		public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			ArrayList retList = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[])retList.ToArray(typeof(CostCenterOwnership));
		}
	
		public CostItems[] CostItems
		{
			set
			{ 
				_costItems = value; 
				setDirty("CostItems");
			}
			get
			{
				return _costItems;
			}
		}
		
		/// <summary>
		/// Same MergeItems-then-ToArray path as AddCostCenterOwnershipItem, with
		/// setDirty("CostItems") raised through the property.
		/// </summary>
		public void AddCostItemsItem(CostItems costItems)
		{
			ArrayList retList = ServiceHelper.MergeItems(_costItems, costItems);
			this.CostItems = (CostItems[])retList.ToArray(typeof(CostItems));
		}
		
		/// <summary>
		/// Same RemoveItem path; the CostItems field is replaced by a new array.
		/// </summary>
		public void RemoveCostItemsItem(CostItems costItems)
		{
			ArrayList retList = ServiceHelper.RemoveItem(_costItems, costItems);
			this.CostItems = (CostItems[])retList.ToArray(typeof(CostItems));
		}
	
		public Identity Identity
		{
			set
			{ 
				_identity = value;
				setDirty("Identity");
			}
			get
			{
				return _identity;
			}
		}
	
		/// <summary>
		/// Empty setter, so assignments here are ignored.
		/// </summary>
		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			set
			{ 
			}
			get
			{
				return _inventoryRulePrerequisite;
			}
		}
	
		public Manufacturer Manufacturer
		{
			set
			{ 
				_manufacturer = value;
				setDirty("Manufacturer");
			}
			get
			{
				return _manufacturer;
			}
		}
	
		public OwnershipDetails[] OwnershipDetails
		{
			set
			{ 
				_ownershipDetails = value; 
				setDirty("OwnershipDetails");
			}
			get
			{
				return _ownershipDetails;
			}
		}
		
		/// <summary>
		/// Merges the item and reassigns through OwnershipDetails so setDirty runs.
		/// </summary>
		public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList retList = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[])retList.ToArray(typeof(OwnershipDetails));
		}
		
		/// <summary>
		/// Removes the item and reassigns a new array through OwnershipDetails.
		/// </summary>
		public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			ArrayList retList = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[])retList.ToArray(typeof(OwnershipDetails));
		}
	
		/// <summary>
		/// Empty setter, so this array keeps its constructor-loaded value.
		/// </summary>
		public ResourceMerge[] ResourceMerge
		{
			set
			{ 
			}
			get
			{
				return _resourceMerge;
			}
		}
	
		public SerialNumber SerialNumber
		{
			set
			{ 
				_serialNumber = value;
				setDirty("SerialNumber");
			}
			get
			{
				return _serialNumber;
			}
		}
	
		public UPSDetails UPSDetails
		{
			set
			{ 
				_uPSDetails = value;
				setDirty("UPSDetails");
			}
			get
			{
				return _uPSDetails;
			}
		}
		#endregion
	}
}
