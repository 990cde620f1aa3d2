/*
 * Catalog-item resource with its own fixed type GUID and six parts: the Associated Documents,
 * Audit and Receiving Item Upgrade Event arrays, plus single Catalog Item Information, Comment and
 * Creatable Catalog Item Details objects. It has the same shape as ConsumableCatalogItem, except
 * that the details part takes the place of Manufacturer. The ResourceData constructor fills each
 * field by display name and then calls RemoveDataClassesByResource. Changes pass through setters
 * that call setDirty with the property name, and only the Associated Documents and Audit arrays
 * have Add and Remove helpers.
 */
using Alvovio.Workflow.Core.ResourceModelService;
using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace ElroLia
{
	[Serializable()]
	public class CreatableCatalogItem : BaseResource
	{
		private ElroLia.AssociatedDocuments[] _associatedDocuments;
		private ElroLia.Audit[] _audit;
		private ElroLia.CatalogItemInformation _catalogItemInformation;
		private ElroLia.Comment _comment;
		private ElroLia.CreatableCatalogItemDetails _creatableCatalogItemDetails;
		private ElroLia.ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
		/// <summary>
		/// Every part field begins null; only the GUID and a local-time CreateDate are set.
		/// </summary>
		public CreatableCatalogItem() 
		{
			this._resourceTypeGUID = new global::System.Guid("efb1820b-1ab8-4b1b-acad-bf829faf5a4e");
			this.CreateDate = global::System.DateTime.Now;
		}
		
		public CreatableCatalogItem(ResourceData data) : 
				base(data)
		{
			// Arrays load through PopulateDataClassArray and single parts through
			// PopulateDataClass, and each result is cast to the field's type.
			this._associatedDocuments = ((ElroLia.AssociatedDocuments[])(ServiceHelper.PopulateDataClassArray(this, "Associated Documents", typeof(ElroLia.AssociatedDocuments))));
			this._audit = ((ElroLia.Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
			this._catalogItemInformation = ((ElroLia.CatalogItemInformation)(ServiceHelper.PopulateDataClass(this, "Catalog Item Information", typeof(ElroLia.CatalogItemInformation))));
			this._comment = ((ElroLia.Comment)(ServiceHelper.PopulateDataClass(this, "Comment", typeof(ElroLia.Comment))));
			this._creatableCatalogItemDetails = ((ElroLia.CreatableCatalogItemDetails)(ServiceHelper.PopulateDataClass(this, "Creatable Catalog Item Details", typeof(ElroLia.CreatableCatalogItemDetails))));
			this._receivingItemUpgradeEvent = ((ElroLia.ReceivingItemUpgradeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Receiving Item Upgrade Event", typeof(ElroLia.ReceivingItemUpgradeEvent))));
			// Called once, after all six fields have been assigned.
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		
		public ElroLia.AssociatedDocuments[] AssociatedDocuments
		{
			get
			{
				return this._associatedDocuments;
			}
			set
			{
				this._associatedDocuments = value;
				this.setDirty("AssociatedDocuments");
			}
		}
		
		/// <summary>
		/// MergeItems returns an ArrayList; ToArray(typeof(AssociatedDocuments)) types it, throwing
		/// InvalidCastException for any other element, and the setter marks it dirty.
		/// </summary>
		public void AddAssociatedDocumentsItem(ElroLia.AssociatedDocuments associatedDocuments) 
		{
			ArrayList returnArray = ServiceHelper.MergeItems(this._associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = ((ElroLia.AssociatedDocuments[])(returnArray.ToArray(typeof(ElroLia.AssociatedDocuments))));
		}
		
		public void RemoveAssociatedDocumentsItem(ElroLia.AssociatedDocuments associatedDocuments) 
		{
			ArrayList returnArray = ServiceHelper.RemoveItem(this._associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = ((ElroLia.AssociatedDocuments[])(returnArray.ToArray(typeof(ElroLia.AssociatedDocuments))));
		}
		
		public ElroLia.Audit[] Audit
		{
			get
			{
				return this._audit;
			}
			set
			{
				this._audit = value;
				this.setDirty("Audit");
			}
		}
		
		public void AddAuditItem(ElroLia.Audit audit) 
		{
			ArrayList returnArray = ServiceHelper.MergeItems(this._audit, audit);
			this.Audit = ((ElroLia.Audit[])(returnArray.ToArray(typeof(ElroLia.Audit))));
		}
		
		/// <summary>
		/// Reassigns through Audit so setDirty("Audit") runs, as in AddAuditItem.
		/// </summary>
		public void RemoveAuditItem(ElroLia.Audit audit) 
		{
			ArrayList returnArray = ServiceHelper.RemoveItem(this._audit, audit);
			this.Audit = ((ElroLia.Audit[])(returnArray.ToArray(typeof(ElroLia.Audit))));
		}
		
		public ElroLia.CatalogItemInformation CatalogItemInformation
		{
			get
			{
				return this._catalogItemInformation;
			}
			set
			{
				this._catalogItemInformation = value;
				this.setDirty("CatalogItemInformation");
			}
		}
		
		/// <summary>
		/// Replaced whole; no merge helper exists for this single part.
		/// </summary>
		public ElroLia.Comment Comment
		{
			get
			{
				return this._comment;
			}
			set
			{
				this._comment = value;
				this.setDirty("Comment");
			}
		}
		
		/// <summary>
		/// Its dirty key "CreatableCatalogItemDetails" is the property name, not the spaced name
		/// used when loading.
		/// </summary>
		public ElroLia.CreatableCatalogItemDetails CreatableCatalogItemDetails
		{
			get
			{
				return this._creatableCatalogItemDetails;
			}
			set
			{
				this._creatableCatalogItemDetails = value;
				this.setDirty("CreatableCatalogItemDetails");
			}
		}
		public ElroLia.ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent
		{
			get
			{
				return this._receivingItemUpgradeEvent;
			}
            set
            {
            }
		}
	}
}
