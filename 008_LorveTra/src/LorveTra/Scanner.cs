using System;
using System.Collections;
using System.Data;
using JalteZa.Components.Default;
using JalteZa.Core;
using JalteZa.Framework.DataRecords;
using JalteZa.Framework.Exceptions;
using JalteZa.Framework.Properties;
using JalteZa.Framework.ProviderModel;
using Alvovio.Workflow.Core.ResourceModelService7;
namespace LorveTra {
	//This is a Level 1 Resource the user will 
	//cast into but the resource framework will 
	//cast this to the correct object when saving
	//or deleting.
	[Serializable]
	public class Scanner:BaseResource{

		//----------PRIVATE MEMBER VARIABLES
		private AccountingInformation _accountingInformation;
		private AssetMergeEvent[] _assetMergeEvent;
		private Audit[] _audit;
		private Barcode _barcode;		//ITRM:Asset
		private Comment _comment;
		private CostCenterOwnership[] _costCenterOwnership;
		private CostItems[] _costItems;		//ITRM:Cost
		private Identity _identity;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private Manufacturer _manufacturer;		//ITRM:Asset
		private OwnershipDetails[] _ownershipDetails;		//ITRM:Owner
		private ResourceMerge[] _resourceMerge;
		private SerialNumber _serialNumber;

		//Default constructor to be used in case of AddNew scenarios.
		public Scanner():base(){

			// Fixed resource type GUID for a new Scanner. The data constructor never sets it, so
			// it is set only here.
			_resourceTypeGUID = new Guid("d05fe2ce-4ff2-41cf-9112-ac5fc31d41f1");
			// Local time of the machine running the workflow, taken when the object is
			// constructed, not when it is saved.
			CreateDate = global::System.DateTime.Now;

		}

		//Overload the default constructor to retrieve resource based
		public Scanner(ResourceData data) : base(data){

			// Each name string must match the data class name in the resource data exactly.
			// Type.GetType with only a namespace-qualified name looks in the calling assembly and
			// mscorlib, and returns null if the type is not found there.
			_accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass(this, "Accounting Information", Type.GetType("LorveTra.AccountingInformation"));
			// Array data classes use PopulateDataClassArray and single ones use PopulateDataClass.
			// The cast on the result must match the call that was used.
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

			// Runs only after every data class field above has been loaded. A new field load added
			// below this line would run after the removal call.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		//MEMBER VARIABLE PROPERTIES
		/// <summary>
		/// Property to get/set the AccountingInformation dataclass.
		/// </summary>
		public AccountingInformation AccountingInformation{
			get{
				return _accountingInformation;
			}
			set{
				_accountingInformation = value;
				// The key passed to setDirty is the property name without spaces, not the spaced
				// data class name used in the constructor.
				setDirty("AccountingInformation");
			}
		}

		/// <summary>
		/// Property to get the AssetMergeEvent dataclass.
		/// </summary>
		public AssetMergeEvent[] AssetMergeEvent{
			get{
				return _assetMergeEvent;
			}
			set{
			}
		}

		/// <summary>
		/// Property to get the Audit dataclass.
		/// </summary>
		public Audit[] Audit{
			get{
				return _audit;
			}
			set{
			}
		}

		/// <summary>
		/// Property to get/set the Barcode dataclass.
		///
		///
		/// ITRM:Asset
		/// </summary>
		public Barcode Barcode{
			get{
				return _barcode;
			}
			set{
				_barcode = value;
				setDirty("Barcode");
			}
		}

		/// <summary>
		/// Property to get/set the Comment dataclass.
		/// </summary>
		public Comment Comment{
			get{
				return _comment;
			}
			set{
				_comment = value;
				setDirty("Comment");
			}
		}

		/// <summary>
		/// Property to get/set the CostCenterOwnership dataclass collection.
		/// </summary>
		public CostCenterOwnership[] CostCenterOwnership{
			get{
				return _costCenterOwnership;
			}
			set{
				_costCenterOwnership = value;
				setDirty("CostCenterOwnership");
			}
		}

		/// <summary>
		/// If not supplying a GUID, there can only be one of any type.  If a GUID is supplied, ServiceHelper will use logic to merge this item into the collection or replace
		/// the current item based on the GUID.  Or it will just add it to the collection.
		/// </summary>
		public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership){
			// The merge starts from the current field, and the item is merged by GUID as the
			// summary describes.
			ArrayList colCostCenterOwnership = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
			// Assigns through the property rather than the field, so setDirty marks
			// CostCenterOwnership for saving. ToArray(typeof(...)) throws InvalidCastException if
			// the list holds an element of another type.
			this.CostCenterOwnership = (CostCenterOwnership[])colCostCenterOwnership.ToArray(typeof(CostCenterOwnership));
		}

		public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership){
			// Removal also goes through the property setter, so removing an item flags the
			// collection as edited.
			ArrayList colCostCenterOwnership = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[])colCostCenterOwnership.ToArray(typeof(CostCenterOwnership));
		}

		/// <summary>
		/// Property to get/set the CostItems dataclass collection.
		///
		///
		/// ITRM:Cost
		/// </summary>
		public CostItems[] CostItems{
			get{
				return _costItems;
			}
			set{
				_costItems = value;
				setDirty("CostItems");
			}
		}

		/// <summary>
		/// If not supplying a GUID, there can only be one of any type.  If a GUID is supplied, ServiceHelper will use logic to merge this item into the collection or replace
		/// the current item based on the GUID.  Or it will just add it to the collection.
		/// </summary>
		public void AddCostItemsItem(CostItems costItems){
			// Same merge-then-assign pattern as the other Add methods. Writing to the property is
			// what makes the change get saved.
			ArrayList colCostItems = ServiceHelper.MergeItems(_costItems, costItems);
			this.CostItems = (CostItems[])colCostItems.ToArray(typeof(CostItems));
		}

		public void RemoveCostItemsItem(CostItems costItems){
			// The rebuilt array replaces the whole collection, and CostItems is marked dirty
			// through the setter.
			ArrayList colCostItems = ServiceHelper.RemoveItem(_costItems, costItems);
			this.CostItems = (CostItems[])colCostItems.ToArray(typeof(CostItems));
		}

		/// <summary>
		/// Property to get/set the Identity dataclass.
		/// </summary>
		public Identity Identity{
			get{
				return _identity;
			}
			set{
				_identity = value;
				setDirty("Identity");
			}
		}

		/// <summary>
		/// Property to get the InventoryRulePrerequisite dataclass.
		/// </summary>
		public InventoryRulePrerequisite[] InventoryRulePrerequisite{
			get{
				return _inventoryRulePrerequisite;
			}
			set{
			}
		}

		/// <summary>
		/// Property to get/set the Manufacturer dataclass.
		///
		///
		/// ITRM:Asset
		/// </summary>
		public Manufacturer Manufacturer{
			get{
				return _manufacturer;
			}
			set{
				_manufacturer = value;
				setDirty("Manufacturer");
			}
		}

		/// <summary>
		/// Property to get/set the OwnershipDetails dataclass collection.
		///
		///
		/// ITRM:Owner
		/// </summary>
		public OwnershipDetails[] OwnershipDetails{
			get{
				return _ownershipDetails;
			}
			set{
				_ownershipDetails = value;
				setDirty("OwnershipDetails");
			}
		}

		/// <summary>
		/// If not supplying a GUID, there can only be one of any type.  If a GUID is supplied, ServiceHelper will use logic to merge this item into the collection or replace
		/// the current item based on the GUID.  Or it will just add it to the collection.
		/// </summary>
		public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails){
			// Merge is based on the current _ownershipDetails, so any earlier edit made through
			// the setter is kept.
			ArrayList colOwnershipDetails = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
			// Writing to the property instead of _ownershipDetails is what triggers
			// setDirty("OwnershipDetails").
			this.OwnershipDetails = (OwnershipDetails[])colOwnershipDetails.ToArray(typeof(OwnershipDetails));
		}

		public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails){
			// The result of RemoveItem becomes the new array, and the setter flags it for saving.
			ArrayList colOwnershipDetails = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[])colOwnershipDetails.ToArray(typeof(OwnershipDetails));
		}

		/// <summary>
		/// Property to get the ResourceMerge dataclass.
		/// </summary>
		public ResourceMerge[] ResourceMerge{
			get{
				return _resourceMerge;
			}
			set{
			}
		}

		/// <summary>
		/// Property to get/set the SerialNumber dataclass.
		/// </summary>
		public SerialNumber SerialNumber{
			get{
				return _serialNumber;
			}
			set{
				_serialNumber = value;
				setDirty("SerialNumber");
			}
		}
	}
}
