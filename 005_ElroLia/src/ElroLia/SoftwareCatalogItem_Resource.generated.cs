/*
 * Wraps a BaseResource describing a software catalog item, holding seven data classes:
 * AssociatedDocuments, Audit and ReceivingItemUpgradeEvent arrays, plus four single objects. The
 * ResourceData constructor reads every field through ServiceHelper by display label, then calls
 * RemoveDataClassesByResource. Six setters store the value and call setDirty.
 * ReceivingItemUpgradeEvent discards assignments and keeps what was loaded. AssociatedDocuments
 * and Audit have Add/Remove pairs that rebuild the array through ServiceHelper and assign it back
 * through the setter.
 */
namespace ElroLia
{
    using global::System;
    using Alvovio.Workflow.Wrappers;
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System.Collections;
    
    
    
    #region Component ElroLia.SoftwareCatalogItem
    #region Data Class File
    /// <summary>
    /// SoftwareCatalogItem Data Class
    /// </summary>
    [Serializable()]
        public class SoftwareCatalogItem : global::ElroLia.BaseResource
    {
		#region Private member variables
		/// <summary>
		/// Three fields are arrays of repeated records; the rest hold one object or null.
		/// </summary>
		private global::ElroLia.AssociatedDocuments[] _associatedDocuments;
		private global::ElroLia.Audit[] _audit;
		private global::ElroLia.CatalogItemInformation _catalogItemInformation;
		private global::ElroLia.Comment _comment;
		private global::ElroLia.CreatableCatalogItemDetails _creatableCatalogItemDetails;
		private global::ElroLia.ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
		private global::ElroLia.SoftwarePurchaseCatalogItemDetails _softwarePurchaseCatalogItemDetails;
		#endregion
        
		#region Constructor
		/// <summary>
		/// A new catalog item gets its type GUID and local-time CreateDate, and all seven fields
		/// start null.
		/// </summary>
		public SoftwareCatalogItem()
        {
            this._resourceTypeGUID = new global::System.Guid("7e8a0dca-2e44-4123-a6d6-de8894a462df");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Initializes from an existing imported ResourceData.
        /// </summary>
        public SoftwareCatalogItem(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
        {
            // Labels have spaces and setDirty keys do not: "Associated Documents" loads this
            // field, which is later marked as "AssociatedDocuments".
            this._associatedDocuments = ((global::ElroLia.AssociatedDocuments[])(global::ElroLia.ServiceHelper.PopulateDataClassArray(this, "Associated Documents", typeof(global::ElroLia.AssociatedDocuments))));
            this._audit = ((global::ElroLia.Audit[])(global::ElroLia.ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(global::ElroLia.Audit))));
            // Single fields use PopulateDataClass. The cast passes null through and throws
            // InvalidCastException for any other type.
            this._catalogItemInformation = ((global::ElroLia.CatalogItemInformation)(global::ElroLia.ServiceHelper.PopulateDataClass(this, "Catalog Item Information", typeof(global::ElroLia.CatalogItemInformation))));
            this._comment = ((global::ElroLia.Comment)(global::ElroLia.ServiceHelper.PopulateDataClass(this, "Comment", typeof(global::ElroLia.Comment))));
            this._creatableCatalogItemDetails = ((global::ElroLia.CreatableCatalogItemDetails)(global::ElroLia.ServiceHelper.PopulateDataClass(this, "Creatable Catalog Item Details", typeof(global::ElroLia.CreatableCatalogItemDetails))));
            // Loaded as an array, but its setter is empty, so after loading this field never
            // changes.
            this._receivingItemUpgradeEvent = ((global::ElroLia.ReceivingItemUpgradeEvent[])(global::ElroLia.ServiceHelper.PopulateDataClassArray(this, "Receiving Item Upgrade Event", typeof(global::ElroLia.ReceivingItemUpgradeEvent))));
            this._softwarePurchaseCatalogItemDetails = ((global::ElroLia.SoftwarePurchaseCatalogItemDetails)(global::ElroLia.ServiceHelper.PopulateDataClass(this, "Software Purchase Catalog Item Details", typeof(global::ElroLia.SoftwarePurchaseCatalogItemDetails))));
            // Runs once, after all seven reads; keep any new Populate call above it.
            global::ElroLia.ServiceHelper.RemoveDataClassesByResource(this);
        }
		#endregion
		
		#region Public Properties
        // This property will be available for copmonent implementation
        public global::ElroLia.AssociatedDocuments[] AssociatedDocuments
        {
            get
            {
                // The stored array is returned as is, so in-place edits to its elements skip
                // setDirty.
                return this._associatedDocuments;
            }
            set
            {
                this._associatedDocuments = value;
				this.setDirty("AssociatedDocuments");
            }
        }

        // This property will be available for copmonent implementation
        public global::ElroLia.Audit[] Audit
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

        // This property will be available for copmonent implementation
        public global::ElroLia.CatalogItemInformation CatalogItemInformation
        {
            get
            {
                return this._catalogItemInformation;
            }
            set
            {
                // Stores the value as given, null included, and marks it dirty.
                this._catalogItemInformation = value;
				this.setDirty("CatalogItemInformation");
            }
        }

        // This property will be available for copmonent implementation
        public global::ElroLia.Comment Comment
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

        // This property will be available for copmonent implementation
        public global::ElroLia.CreatableCatalogItemDetails CreatableCatalogItemDetails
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

        // This property will be available for copmonent implementation
        public global::ElroLia.ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent
        {
            get
            {
                return this._receivingItemUpgradeEvent;
            }
            // Empty setter: an assignment is silently dropped and nothing is marked dirty.
            set
            {
				//The parent data class already inherit its attachment's reference
            }
        }

        // This property will be available for copmonent implementation
        public global::ElroLia.SoftwarePurchaseCatalogItemDetails SoftwarePurchaseCatalogItemDetails
        {
            get
            {
                return this._softwarePurchaseCatalogItemDetails;
            }
            set
            {
                // Like the other working setters, the dirty key is the property name without
                // spaces.
                this._softwarePurchaseCatalogItemDetails = value;
				this.setDirty("SoftwarePurchaseCatalogItemDetails");
            }
        }
		#endregion
		
		#region Public Methods
		
        public void AddAssociatedDocumentsItem(global::ElroLia.AssociatedDocuments associatedDocuments)
        {
            // MergeItems gets the raw field, so the handling of a null array or a duplicate item
            // is decided there.
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.MergeItems(this._associatedDocuments, associatedDocuments);
            // ToArray builds a new typed array, throwing InvalidCastException on a foreign
            // element, and the setter records the change.
            this.AssociatedDocuments = ((global::ElroLia.AssociatedDocuments[])(arrayList.ToArray(typeof(global::ElroLia.AssociatedDocuments))));
        }
        
        public void RemoveAssociatedDocumentsItem(global::ElroLia.AssociatedDocuments associatedDocuments)
        {
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.RemoveItem(this._associatedDocuments, associatedDocuments);
            // The rebuilt array replaces the old reference, so callers holding the earlier array
            // do not see the removal.
            this.AssociatedDocuments = ((global::ElroLia.AssociatedDocuments[])(arrayList.ToArray(typeof(global::ElroLia.AssociatedDocuments))));
        }
        
        public void AddAuditItem(global::ElroLia.Audit audit)
        {
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.MergeItems(this._audit, audit);
            // Same merge, convert and assign path as AddAssociatedDocumentsItem, applied to Audit.
            this.Audit = ((global::ElroLia.Audit[])(arrayList.ToArray(typeof(global::ElroLia.Audit))));
        }
        
        public void RemoveAuditItem(global::ElroLia.Audit audit)
        {
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.RemoveItem(this._audit, audit);
            // Going through the Audit property is what calls setDirty for the removal.
            this.Audit = ((global::ElroLia.Audit[])(arrayList.ToArray(typeof(global::ElroLia.Audit))));
        }
        #endregion
    }
    #endregion

    #endregion
}
