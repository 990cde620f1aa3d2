/*
 * Represents one resource of a fixed type with five data classes, of which Associated Documents
 * and Catalog Details can be replaced after loading. The ResourceData constructor reads all five
 * through ServiceHelper and then calls RemoveDataClassesByResource. The parameterless constructor
 * only sets the type GUID and creation date for a new record. Changes made through the editable
 * properties, whether directly or through the Add and Remove helpers, reach setDirty with the
 * property name.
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
	/// Catalog is a representation of all SOAP enabled Catalogs that this product can manage.
	/// </summary>
	[Serializable()]
	public class Catalog : BaseResource {
	
		private AssociatedDocuments[] _associatedDocuments;
		private Audit[] _audit;
		private CatalogDetails _catalogDetails;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
	
		public Catalog() {
			// The ResourceData constructor does not assign this field itself.
			_resourceTypeGUID = new Guid("b999968e-70d4-49e2-843b-1d53bafc5b4d");
			CreateDate = global::System.DateTime.Now;
		}
	
		public Catalog(ResourceData data) : base(data) {
	
			_associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", typeof(LorveTra.AssociatedDocuments));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit));
			_catalogDetails = (CatalogDetails)ServiceHelper.PopulateDataClass(this, "Catalog Details", typeof(LorveTra.CatalogDetails));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge));

			// Comes after the five Populate calls; placed earlier, it would run before the fields
			// are read from this resource.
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
			// The helper is given the current field, not the property, and its ArrayList result is
			// turned back into a typed array.
			ArrayList r = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
			AssociatedDocuments = (AssociatedDocuments[])r.ToArray(typeof(AssociatedDocuments));
		}
	
		public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
		{
			ArrayList r = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
			// Reassigning through AssociatedDocuments rather than _associatedDocuments keeps the
			// setDirty call in the path.
			AssociatedDocuments = (AssociatedDocuments[])r.ToArray(typeof(AssociatedDocuments));
		}
	
		public Audit[] Audit {
			get {
				return _audit;
			}
			set {
			}
		}
	
		public CatalogDetails CatalogDetails {
			get {
				return _catalogDetails;
			}
			set {
				_catalogDetails = value;
				setDirty("CatalogDetails");
			}
		}
	
		public InventoryRulePrerequisite[] InventoryRulePrerequisite {
			get {
				return _inventoryRulePrerequisite;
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
