namespace ElroLia
{
    /// <summary>
    /// Represents the Brareza_MS_ResourceTypes.FixedAssetCatalogItem Resource Type
    /// </summary>
    [global::System.Serializable]
    public class FixedAssetCatalogItem : BaseResource
    {
        /// <summary>
        /// ReceivingItemUpgradeEvent is the only read-only attribute on this type.
        /// </summary>
        private AssociatedDocuments[] _associatedDocuments;
        private Audit[] _audit;
        private CatalogItemInformation _catalogItemInformation;
        private Comment _comment;
        private CreatableCatalogItemDetails _creatableCatalogItemDetails;
        private FixedAssetCatalogItemDetails _fixedAssetCatalogItemDetails;
        private Manufacturer _manufacturer;
        private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
        

        /// <summary>
        /// Constructor for a new catalog item. The GUID fixes the resource type, and CreateDate is
        /// local time.
        /// </summary>
        public FixedAssetCatalogItem()
        {
            _resourceTypeGUID = new global::System.Guid("45b601cb-eaa1-4bb6-ad9a-fbbe65049d9e");
            CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// All eight attributes are populated before the cache for this resource is cleared, since
        /// the Populate calls read that cache.
        /// </summary>
        public FixedAssetCatalogItem(Alvovio.Workflow.Core.ResourceModelService.ResourceData data): base(data)
        {
            
            //Populated Attributes
            _associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", global::System.Type.GetType("ElroLia.AssociatedDocuments"));
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"));
            _catalogItemInformation = (CatalogItemInformation)ServiceHelper.PopulateDataClass(this, "Catalog Item Information", global::System.Type.GetType("ElroLia.CatalogItemInformation"));
            _comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", global::System.Type.GetType("ElroLia.Comment"));
            _creatableCatalogItemDetails = (CreatableCatalogItemDetails)ServiceHelper.PopulateDataClass(this, "Creatable Catalog Item Details", global::System.Type.GetType("ElroLia.CreatableCatalogItemDetails"));
            _fixedAssetCatalogItemDetails = (FixedAssetCatalogItemDetails)ServiceHelper.PopulateDataClass(this, "Fixed Asset Catalog Item Details", global::System.Type.GetType("ElroLia.FixedAssetCatalogItemDetails"));
            _manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this, "Manufacturer", global::System.Type.GetType("ElroLia.Manufacturer"));
            // Read-only after this load. The setter ignores assignments.
            _receivingItemUpgradeEvent = (ReceivingItemUpgradeEvent[])ServiceHelper.PopulateDataClassArray(this, "Receiving Item Upgrade Event", global::System.Type.GetType("ElroLia.ReceivingItemUpgradeEvent"));
            
            //Remove from Cache
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        /// <summary>
        /// Represents the Associated Documents attribute
        /// </summary>
        public AssociatedDocuments[] AssociatedDocuments
        {
            get
            {
                return this._associatedDocuments;
            }
            set
            {
                this._associatedDocuments = value;
                // The dirty key "AssociatedDocuments" differs from the loaded name "Associated
                // Documents".
                setDirty("AssociatedDocuments");
            }
        }
        /// <summary>
        /// Add an item to the Associated Documents property collection
        /// </summary>
        /// <param name="associatedDocuments">AssociatedDocuments value to be added to the collection</param>
        public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
        {
            // Assigns through the property so the merged array is marked dirty.
            global::System.Collections.ArrayList list = ServiceHelper.MergeItems(this._associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = (AssociatedDocuments[])list.ToArray(typeof(AssociatedDocuments));
        }
        /// <summary>
        /// Remove the specified instance from the collection.
        /// </summary>
        /// <param name="associatedDocuments">Value to remove from the collection.</param>
        public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
        {
            // Goes through the setter so the removal is saved.
            global::System.Collections.ArrayList list = ServiceHelper.RemoveItem(this._associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = (AssociatedDocuments[])list.ToArray(typeof(AssociatedDocuments));
        }
        /// <summary>
        /// Represents the Audit attribute
        /// </summary>
        public Audit[] Audit
        {
            get
            {
                return this._audit;
            }
            set
            {
                this._audit = value;
                // Marks Audit dirty on every assignment.
                setDirty("Audit");
            }
        }
        /// <summary>
        /// Add an item to the Audit property collection
        /// </summary>
        /// <param name="audit">Audit value to be added to the collection</param>
        public void AddAuditItem(Audit audit)
        {
            // Assigns through the property so the addition is saved.
            global::System.Collections.ArrayList list = ServiceHelper.MergeItems(this._audit, audit);
            this.Audit = (Audit[])list.ToArray(typeof(Audit));
        }
        /// <summary>
        /// Remove the specified instance from the collection.
        /// </summary>
        /// <param name="audit">Value to remove from the collection.</param>
        public void RemoveAuditItem(Audit audit)
        {
            // Goes through the setter so the removal is saved.
            global::System.Collections.ArrayList list = ServiceHelper.RemoveItem(this._audit, audit);
            this.Audit = (Audit[])list.ToArray(typeof(Audit));
        }
        /// <summary>
        /// Represents the Catalog Item Information attribute
        /// </summary>
        public CatalogItemInformation CatalogItemInformation
        {
            get
            {
                return this._catalogItemInformation;
            }
            set
            {
                this._catalogItemInformation = value;
                // Replacing the record marks it dirty. Edits inside the existing object do not.
                setDirty("CatalogItemInformation");
            }
        }
        /// <summary>
        /// Represents the Comment attribute
        /// </summary>
        public Comment Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                this._comment = value;
                // Marks Comment dirty on replacement.
                setDirty("Comment");
            }
        }
        /// <summary>
        /// Represents the Creatable Catalog Item Details attribute
        /// </summary>
        public CreatableCatalogItemDetails CreatableCatalogItemDetails
        {
            get
            {
                return this._creatableCatalogItemDetails;
            }
            set
            {
                this._creatableCatalogItemDetails = value;
                // The dirty key is "CreatableCatalogItemDetails", the name without spaces.
                setDirty("CreatableCatalogItemDetails");
            }
        }
        /// <summary>
        /// Represents the Fixed Asset Catalog Item Details attribute
        /// </summary>
        public FixedAssetCatalogItemDetails FixedAssetCatalogItemDetails
        {
            get
            {
                return this._fixedAssetCatalogItemDetails;
            }
            set
            {
                this._fixedAssetCatalogItemDetails = value;
                // Replacing the whole record marks it for saving.
                setDirty("FixedAssetCatalogItemDetails");
            }
        }
        /// <summary>
        /// Represents the Manufacturer attribute
        /// </summary>
        public Manufacturer Manufacturer
        {
            get
            {
                return this._manufacturer;
            }
            set
            {
                this._manufacturer = value;
                // Marks Manufacturer dirty on replacement.
                setDirty("Manufacturer");
            }
        }
        /// <summary>
        /// Represents the Receiving Item Upgrade Event attribute
        /// </summary>
        public ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent
        {
            get
            {
                return this._receivingItemUpgradeEvent;
            }
            // Assignments are dropped and never marked dirty, so the loaded events are kept.
            set
            {
            }
        }
    }
}
