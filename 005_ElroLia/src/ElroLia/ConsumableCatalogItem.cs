/*
 * Catalog-item resource with a fixed type GUID that gathers six parts: the Associated Documents,
 * Audit and Receiving Item Upgrade Event arrays, and single Catalog Item Information, Comment and
 * Manufacturer objects. The ResourceData constructor makes six populate calls, using
 * PopulateDataClassArray for arrays and PopulateDataClass for single parts, then calls
 * RemoveDataClassesByResource. Changes reach setDirty through the property setters, keyed by
 * property name. Add and Remove helpers exist only for the Associated Documents and Audit arrays.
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
	public class ConsumableCatalogItem : BaseResource
	{
		private ElroLia.AssociatedDocuments[] _associatedDocuments;
		private ElroLia.Audit[] _audit;
		private ElroLia.CatalogItemInformation _catalogItemInformation;
		private ElroLia.Comment _comment;
		private ElroLia.Manufacturer _manufacturer;
		private ElroLia.ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
		/// <summary>
		/// A new, unloaded item: every part field stays null until a setter runs.
		/// </summary>
		public ConsumableCatalogItem() 
		{
			this._resourceTypeGUID = new global::System.Guid("0ee7c0d2-1939-46a9-8167-04452a8e0d2f");
			this.CreateDate = global::System.DateTime.Now;
		}
		
		public ConsumableCatalogItem(ResourceData data) : 
				base(data)
		{
			// Parts are looked up by spaced display names such as "Associated Documents", whereas
			// the setters report changes under the unspaced property name.
			this._associatedDocuments = ((ElroLia.AssociatedDocuments[])(ServiceHelper.PopulateDataClassArray(this, "Associated Documents", typeof(ElroLia.AssociatedDocuments))));
			this._audit = ((ElroLia.Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
			this._catalogItemInformation = ((ElroLia.CatalogItemInformation)(ServiceHelper.PopulateDataClass(this, "Catalog Item Information", typeof(ElroLia.CatalogItemInformation))));
			this._comment = ((ElroLia.Comment)(ServiceHelper.PopulateDataClass(this, "Comment", typeof(ElroLia.Comment))));
			this._manufacturer = ((ElroLia.Manufacturer)(ServiceHelper.PopulateDataClass(this, "Manufacturer", typeof(ElroLia.Manufacturer))));
			this._receivingItemUpgradeEvent = ((ElroLia.ReceivingItemUpgradeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Receiving Item Upgrade Event", typeof(ElroLia.ReceivingItemUpgradeEvent))));
			// Called only after all six parts have been read into fields.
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
		/// Builds a fresh array from ServiceHelper.MergeItems and assigns it through
		/// AssociatedDocuments, so setDirty("AssociatedDocuments") fires.
		/// </summary>
		public void AddAssociatedDocumentsItem(ElroLia.AssociatedDocuments associatedDocuments) 
		{
			ArrayList returnArray = ServiceHelper.MergeItems(this._associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = ((ElroLia.AssociatedDocuments[])(returnArray.ToArray(typeof(ElroLia.AssociatedDocuments))));
		}
		
		public void RemoveAssociatedDocumentsItem(ElroLia.AssociatedDocuments associatedDocuments) 
		{
			// RemoveItem's ArrayList is turned into a typed array by ArrayList.ToArray(Type),
			// which throws InvalidCastException if any element is not AssociatedDocuments.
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
		
		/// <summary>
		/// Uses the same merge-and-reassign pattern as the document helpers, applied to the Audit
		/// array.
		/// </summary>
		public void AddAuditItem(ElroLia.Audit audit) 
		{
			ArrayList returnArray = ServiceHelper.MergeItems(this._audit, audit);
			this.Audit = ((ElroLia.Audit[])(returnArray.ToArray(typeof(ElroLia.Audit))));
		}
		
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
		/// Single-valued parts like Comment are replaced whole; there is no merge helper for them.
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
		
		public ElroLia.Manufacturer Manufacturer
		{
			get
			{
				return this._manufacturer;
			}
			set
			{
				this._manufacturer = value;
				this.setDirty("Manufacturer");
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
