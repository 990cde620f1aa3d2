/*
 * Maps a catalog item resource onto ten typed members. The parameterless constructor stamps a new
 * instance with its type GUID and local creation time. The ResourceData constructor reads every
 * member by data-class name through ServiceHelper, then calls RemoveDataClassesByResource. Six
 * properties store an assigned value and pass their own name to setDirty. Audit,
 * InventoryRulePrerequisite, ReceivingItemUpgradeEvent and ResourceMerge keep what the constructor
 * loaded. The AssociatedDocuments array can also be grown or shrunk one item at a time; both
 * helpers write the rebuilt array back through its property.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// AUTO GENERATED LorveTra.FixedAssetCatalogItem
	/// </summary>
	[Serializable]
	public class FixedAssetCatalogItem : BaseResource
	{
		public FixedAssetCatalogItem() : base()
		{
			_resourceTypeGUID = new Guid("45b601cb-eaa1-4bb6-ad9a-fbbe65049d9e");
			CreateDate = DateTime.Now;
		}

		public FixedAssetCatalogItem(ResourceData data) : base(data)
		{
			// Repeating members such as Associated Documents use PopulateDataClassArray, and
			// single ones such as Catalog Item Information use PopulateDataClass. Each data-class
			// name is written with spaces, and the Type.GetType name is the namespace-qualified
			// type.
			_associatedDocuments = (AssociatedDocuments[]) ServiceHelper.PopulateDataClassArray(this, "Associated Documents", Type.GetType("LorveTra.AssociatedDocuments"));
			_audit = (Audit[]) ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_catalogItemInformation = (CatalogItemInformation) ServiceHelper.PopulateDataClass(this, "Catalog Item Information", Type.GetType("LorveTra.CatalogItemInformation"));
			_comment = (Comment) ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("LorveTra.Comment"));
			_creatableCatalogItemDetails = (CreatableCatalogItemDetails) ServiceHelper.PopulateDataClass(this, "Creatable Catalog Item Details", Type.GetType("LorveTra.CreatableCatalogItemDetails"));
			_fixedAssetCatalogItemDetails = (FixedAssetCatalogItemDetails) ServiceHelper.PopulateDataClass(this, "Fixed Asset Catalog Item Details", Type.GetType("LorveTra.FixedAssetCatalogItemDetails"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[]) ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_manufacturer = (Manufacturer) ServiceHelper.PopulateDataClass(this, "Manufacturer", Type.GetType("LorveTra.Manufacturer"));
			_receivingItemUpgradeEvent = (ReceivingItemUpgradeEvent[]) ServiceHelper.PopulateDataClassArray(this, "Receiving Item Upgrade Event", Type.GetType("LorveTra.ReceivingItemUpgradeEvent"));
			_resourceMerge = (ResourceMerge[]) ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// This runs only after all ten fields have been filled from this instance.
			ServiceHelper.RemoveDataClassesByResource(this);
	    }

		private AssociatedDocuments[] _associatedDocuments;

		public AssociatedDocuments[] AssociatedDocuments
		{
			get
			{
				return _associatedDocuments;
			}

			set
			{
				// Both item helpers below depend on this setter to record their change, because it
				// replaces the whole array and then calls setDirty.
				_associatedDocuments = value;
				setDirty("AssociatedDocuments");
			}
		}

		/// <summary>
		/// Merges one item into the current array and assigns the result through the property so
		/// setDirty fires; writing _associatedDocuments directly would leave the change unrecorded.
		/// ArrayList.ToArray throws InvalidCastException if any element is not an
		/// AssociatedDocuments.
		/// </summary>
		public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
			global::System.Collections.ArrayList arrayList = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = (AssociatedDocuments[]) arrayList.ToArray(typeof(LorveTra.AssociatedDocuments));
		}

		/// <summary>
		/// ServiceHelper.RemoveItem returns the remaining items as an ArrayList. The setter marks
		/// the property dirty even when no item was removed.
		/// </summary>
		public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
			global::System.Collections.ArrayList arrayList = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = (AssociatedDocuments[]) arrayList.ToArray(typeof(LorveTra.AssociatedDocuments));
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

		private CatalogItemInformation _catalogItemInformation;

		public CatalogItemInformation CatalogItemInformation
		{
			get
			{
				return _catalogItemInformation;
			}

			set
			{
				// Like the other settable members, this setter stores the value before calling
				// setDirty with the property name.
				_catalogItemInformation = value;
				setDirty("CatalogItemInformation");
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

		private CreatableCatalogItemDetails _creatableCatalogItemDetails;

		public CreatableCatalogItemDetails CreatableCatalogItemDetails
		{
			get
			{
				return _creatableCatalogItemDetails;
			}

			set
			{
				_creatableCatalogItemDetails = value;
				setDirty("CreatableCatalogItemDetails");
			}
		}

		private FixedAssetCatalogItemDetails _fixedAssetCatalogItemDetails;

		public FixedAssetCatalogItemDetails FixedAssetCatalogItemDetails
		{
			get
			{
				return _fixedAssetCatalogItemDetails;
			}

			set
			{
				_fixedAssetCatalogItemDetails = value;
				setDirty("FixedAssetCatalogItemDetails");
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

		private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;

		public ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent
		{
			get
			{
				return _receivingItemUpgradeEvent;
			}

			set
			{
			}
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
	}
}
