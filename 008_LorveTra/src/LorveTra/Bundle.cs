/*
 * Wraps one resource of a fixed type and exposes eight of its data classes, some as single objects
 * and some as arrays. When a record is loaded from ResourceData, ServiceHelper fills every field:
 * PopulateDataClass for single values and PopulateDataClassArray for collections.
 * RemoveDataClassesByResource is called once all eight are read. Associated Documents, Catalog
 * Bundle Details, Comment and Item Quantity are editable, and their setters store the value and
 * report the property name to setDirty. For the two editable arrays, the Add and Remove helpers
 * rebuild the whole array and assign it back through the property.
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
	/// Bundle is a representation of all SOAP enabled Bundles that this product can manage.
	/// </summary>
	[Serializable()]
	public class Bundle : BaseResource {
	
		/// <summary>
		/// Only the fields whose properties call setDirty are reassigned after construction; the
		/// rest are set solely by the ResourceData constructor.
		/// </summary>
		private AssociatedDocuments[] _associatedDocuments;
		private Audit[] _audit;
		private CatalogBundleDetails _catalogBundleDetails;
		private Comment _comment;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ItemQuantity[] _itemQuantity;
		private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
		private ResourceMerge[] _resourceMerge;
	
		public Bundle() {
			_resourceTypeGUID = new Guid("44526456-20d9-42aa-aadd-597a39cf8a80");
			CreateDate = global::System.DateTime.Now;
		}
	
		public Bundle(ResourceData data) : base(data) {
	
			_associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", typeof(LorveTra.AssociatedDocuments));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit));
			// Single-valued data classes use PopulateDataClass and are cast to the class itself
			// rather than to an array.
			_catalogBundleDetails = (CatalogBundleDetails)ServiceHelper.PopulateDataClass(this, "Catalog Bundle Details", typeof(LorveTra.CatalogBundleDetails));
			_comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", typeof(LorveTra.Comment));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite));
			_itemQuantity = (ItemQuantity[])ServiceHelper.PopulateDataClassArray(this, "Item Quantity", typeof(LorveTra.ItemQuantity));
			_receivingItemUpgradeEvent = (ReceivingItemUpgradeEvent[])ServiceHelper.PopulateDataClassArray(this, "Receiving Item Upgrade Event", typeof(LorveTra.ReceivingItemUpgradeEvent));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge));

			ServiceHelper.RemoveDataClassesByResource(this);
		}
	
		public AssociatedDocuments[] AssociatedDocuments {
			get {
				return _associatedDocuments;
			}
			set {
				_associatedDocuments = value;
				// setDirty receives the property name without spaces, while the constructor reads
				// the same data class by its spaced label, such as Associated Documents.
				setDirty("AssociatedDocuments");
			}
		}
	
		public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
			ArrayList r = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
			// Assigning through the property instead of the field makes the setter call setDirty,
			// so the merged array is recorded as changed.
			AssociatedDocuments = (AssociatedDocuments[])r.ToArray(typeof(AssociatedDocuments));
		}
	
		public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
			ArrayList r = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
			// ArrayList.ToArray(Type) builds an array of that element type and throws
			// InvalidCastException if any element is of another type.
			AssociatedDocuments = (AssociatedDocuments[])r.ToArray(typeof(AssociatedDocuments));
		}
	
		public Audit[] Audit {
			get {
				return _audit;
			}
			set {
			}
		}
	
		public CatalogBundleDetails CatalogBundleDetails {
			get {
				return _catalogBundleDetails;
			}
			set {
				_catalogBundleDetails = value;
				setDirty("CatalogBundleDetails");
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
	
		public InventoryRulePrerequisite[] InventoryRulePrerequisite {
			get {
				return _inventoryRulePrerequisite;
			}
			set {
			}
		}
	
		public ItemQuantity[] ItemQuantity {
			get {
				return _itemQuantity;
			}
			set {
				_itemQuantity = value;
				setDirty("ItemQuantity");
			}
		}
	
		public void AddItemQuantityItem(ItemQuantity itemQuantity)
		{
			ArrayList r = ServiceHelper.MergeItems(_itemQuantity, itemQuantity);
			// Same pattern as the document helpers: the rebuilt array goes through the
			// ItemQuantity setter, so the change is flagged.
			ItemQuantity = (ItemQuantity[])r.ToArray(typeof(ItemQuantity));
		}
	
		public void RemoveItemQuantityItem(ItemQuantity itemQuantity)
		{
			ArrayList r = ServiceHelper.RemoveItem(_itemQuantity, itemQuantity);
			ItemQuantity = (ItemQuantity[])r.ToArray(typeof(ItemQuantity));
		}
	
		public ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent {
			get {
				return _receivingItemUpgradeEvent;
			}
			set {
			}
		}
	
		public ResourceMerge[] ResourceMerge {
			get {
				return _resourceMerge;
			}
			set {
			}
		}
	}
}
