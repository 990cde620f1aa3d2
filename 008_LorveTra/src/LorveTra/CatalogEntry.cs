/*
 * Holds one resource of a fixed type together with seven data classes read from its ResourceData.
 * Four collections are assigned only in the ResourceData constructor. Associated Documents,
 * Catalog Item Information and Comment have setters that store the value and pass the property
 * name to setDirty. The constructor fills every field through ServiceHelper, single classes with
 * PopulateDataClass and arrays with PopulateDataClassArray, and calls RemoveDataClassesByResource
 * last. Associated Documents can also be edited one item at a time with the Add and Remove
 * helpers, which rebuild the array and assign it through the property.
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
	/// CatalogEntry is a representation of all SOAP enabled CatalogEntries that this product can manage.
	/// </summary>
	[Serializable()]
	public class CatalogEntry : BaseResource {
	
		private AssociatedDocuments[] _associatedDocuments;
		private Audit[] _audit;
		private CatalogItemInformation _catalogItemInformation;
		private Comment _comment;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
		private ResourceMerge[] _resourceMerge;
	
		public CatalogEntry() {
			_resourceTypeGUID = new Guid("af985708-d70e-4553-9c69-db3afc506de6");
			// CreateDate uses DateTime.Now, a local time, and is set only on the parameterless
			// path.
			CreateDate = global::System.DateTime.Now;
		}
	
		public CatalogEntry(ResourceData data) : base(data) {
	
			_associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", typeof(LorveTra.AssociatedDocuments));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit));
			// Catalog Item Information is a single data class, so it is read with
			// PopulateDataClass and cast to the class type.
			_catalogItemInformation = (CatalogItemInformation)ServiceHelper.PopulateDataClass(this, "Catalog Item Information", typeof(LorveTra.CatalogItemInformation));
			_comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", typeof(LorveTra.Comment));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite));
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
				setDirty("AssociatedDocuments");
			}
		}
	
		public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
			ArrayList r = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
			// Going through the property setter is what marks AssociatedDocuments dirty after the
			// merge.
			AssociatedDocuments = (AssociatedDocuments[])r.ToArray(typeof(AssociatedDocuments));
		}
	
		public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
			ArrayList r = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
			// ToArray(Type) throws InvalidCastException if the helper's list holds an element that
			// is not AssociatedDocuments.
			AssociatedDocuments = (AssociatedDocuments[])r.ToArray(typeof(AssociatedDocuments));
		}
	
		public Audit[] Audit {
			get {
				return _audit;
			}
			set {
			}
		}
	
		public CatalogItemInformation CatalogItemInformation {
			get {
				return _catalogItemInformation;
			}
			set {
				_catalogItemInformation = value;
				// The name passed here is the property name, not the spaced label Catalog Item
				// Information used when loading.
				setDirty("CatalogItemInformation");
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
