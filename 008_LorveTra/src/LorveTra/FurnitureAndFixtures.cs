/*
 * Maps an asset resource onto thirteen typed members. The parameterless constructor stamps a new
 * instance with its type GUID and local creation time. The ResourceData constructor fills every
 * field by data-class name through ServiceHelper, then calls RemoveDataClassesByResource on the
 * instance. Nine properties store an assigned value and pass their own name to setDirty.
 * AssetMergeEvent, Audit, InventoryRulePrerequisite and ResourceMerge keep what the constructor
 * loaded. CostCenterOwnership, CostItems and OwnershipDetails each have an add and a remove
 * helper. Each helper rebuilds the array with ServiceHelper and writes it back through the
 * property, so the change is marked dirty.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// AUTO GENERATED LorveTra.FurnitureAndFixtures
	/// </summary>
	[Serializable]
	public class FurnitureAndFixtures : BaseResource
	{
		public FurnitureAndFixtures() : base()
		{
			_resourceTypeGUID = new Guid("93515242-13cf-491d-a239-5208d9b13b65");
			CreateDate = DateTime.Now;
		}

		public FurnitureAndFixtures(ResourceData data) : base(data)
		{
			// Single members such as Accounting Information go through PopulateDataClass, and
			// repeating ones such as Asset Merge Event through PopulateDataClassArray. Each result
			// is cast to the field's type, and a returned object of the wrong type throws
			// InvalidCastException.
			_accountingInformation = (AccountingInformation) ServiceHelper.PopulateDataClass(this, "Accounting Information", Type.GetType("LorveTra.AccountingInformation"));
			_assetMergeEvent = (AssetMergeEvent[]) ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", Type.GetType("LorveTra.AssetMergeEvent"));
			_audit = (Audit[]) ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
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
			// This call comes only after all thirteen fields are populated.
			ServiceHelper.RemoveDataClassesByResource(this);
	    }

		private AccountingInformation _accountingInformation;

		public AccountingInformation AccountingInformation
		{
			get
			{
				return _accountingInformation;
			}

			set
			{
				// The field is stored first, then setDirty records the property name; the other
				// eight settable members follow the same order.
				_accountingInformation = value;
				setDirty("AccountingInformation");
			}
		}

		private AssetMergeEvent[] _assetMergeEvent;

		public AssetMergeEvent[] AssetMergeEvent
		{
			get
			{
				return _assetMergeEvent;
			}

			set
			{
			}
		}

		private Audit[] _audit;

		public Audit[] Audit
		{
			get
			{
				return _audit;
			}

			set
			{
			}
		}

		private Barcode _barcode;

		public Barcode Barcode
		{
			get
			{
				return _barcode;
			}

			set
			{
				_barcode = value;
				setDirty("Barcode");
			}
		}

		private Comment _comment;

		public Comment Comment
		{
			get
			{
				return _comment;
			}

			set
			{
				_comment = value;
				setDirty("Comment");
			}
		}

		private CostCenterOwnership[] _costCenterOwnership;

		public CostCenterOwnership[] CostCenterOwnership
		{
			get
			{
				return _costCenterOwnership;
			}

			set
			{
				_costCenterOwnership = value;
				setDirty("CostCenterOwnership");
			}
		}

		/// <summary>
		/// Merges one item into the current array and assigns the result through the
		/// CostCenterOwnership setter rather than the field, so setDirty fires. ArrayList.ToArray
		/// throws InvalidCastException if any merged element is not a CostCenterOwnership.
		/// </summary>
		public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			global::System.Collections.ArrayList arrayList = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[]) arrayList.ToArray(typeof(LorveTra.CostCenterOwnership));
		}

		/// <summary>
		/// ServiceHelper.RemoveItem returns the remaining items as an ArrayList. The setter marks
		/// the property dirty even if nothing was removed.
		/// </summary>
		public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
		{
			global::System.Collections.ArrayList arrayList = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
			this.CostCenterOwnership = (CostCenterOwnership[]) arrayList.ToArray(typeof(LorveTra.CostCenterOwnership));
		}

		private CostItems[] _costItems;

		public CostItems[] CostItems
		{
			get
			{
				return _costItems;
			}

			set
			{
				_costItems = value;
				setDirty("CostItems");
			}
		}

		/// <summary>
		/// This works the same way as AddCostCenterOwnershipItem for CostItems: it merges, converts
		/// to a typed array, and assigns through the property so the change is recorded.
		/// </summary>
		public void AddCostItemsItem(CostItems costItems)
		{
			global::System.Collections.ArrayList arrayList = ServiceHelper.MergeItems(_costItems, costItems);
			this.CostItems = (CostItems[]) arrayList.ToArray(typeof(LorveTra.CostItems));
		}

		/// <summary>
		/// This removes the item through ServiceHelper.RemoveItem and assigns the remainder through
		/// the setter, which marks CostItems dirty.
		/// </summary>
		public void RemoveCostItemsItem(CostItems costItems)
		{
			global::System.Collections.ArrayList arrayList = ServiceHelper.RemoveItem(_costItems, costItems);
			this.CostItems = (CostItems[]) arrayList.ToArray(typeof(LorveTra.CostItems));
		}

		private Identity _identity;

		public Identity Identity
		{
			get
			{
				return _identity;
			}

			set
			{
				_identity = value;
				setDirty("Identity");
			}
		}

		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get
			{
				return _inventoryRulePrerequisite;
			}

			set
			{
			}
		}

		private Manufacturer _manufacturer;

		public Manufacturer Manufacturer
		{
			get
			{
				return _manufacturer;
			}

			set
			{
				_manufacturer = value;
				setDirty("Manufacturer");
			}
		}

		private OwnershipDetails[] _ownershipDetails;

		public OwnershipDetails[] OwnershipDetails
		{
			get
			{
				return _ownershipDetails;
			}

			set
			{
				_ownershipDetails = value;
				setDirty("OwnershipDetails");
			}
		}

		/// <summary>
		/// This is the same merge-then-assign pattern as the cost helpers above. Going through the
		/// OwnershipDetails property is what makes setDirty run.
		/// </summary>
		public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			global::System.Collections.ArrayList arrayList = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[]) arrayList.ToArray(typeof(LorveTra.OwnershipDetails));
		}

		/// <summary>
		/// The remaining items are written back through the property, so OwnershipDetails is marked
		/// dirty whether or not the item was present.
		/// </summary>
		public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
		{
			global::System.Collections.ArrayList arrayList = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
			this.OwnershipDetails = (OwnershipDetails[]) arrayList.ToArray(typeof(LorveTra.OwnershipDetails));
		}

		private ResourceMerge[] _resourceMerge;

		public ResourceMerge[] ResourceMerge
		{
			get
			{
				return _resourceMerge;
			}

			set
			{
			}
		}

		private SerialNumber _serialNumber;

		public SerialNumber SerialNumber
		{
			get
			{
				return _serialNumber;
			}

			set
			{
				_serialNumber = value;
				setDirty("SerialNumber");
			}
		}
	}
}
