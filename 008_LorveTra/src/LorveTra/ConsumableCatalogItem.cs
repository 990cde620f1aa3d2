/*
 * Maps a resource of one fixed type onto eight data-class fields: four single objects and four
 * arrays. A new instance gets a fixed type GUID and a local creation time. An instance built from
 * ResourceData is first handled by BaseResource; then ServiceHelper fills each field under its
 * spaced display name, and RemoveDataClassesByResource runs last. Setters that keep their value
 * call setDirty with the property name. AddAssociatedDocumentsItem and
 * RemoveAssociatedDocumentsItem rebuild the array and assign it through that setter, so their
 * changes are flagged the same way.
 */
namespace LorveTra {
    using global::System;
    using global::System.Collections;
    using global::System.Data;
    using global::System.Web.Services;
    using global::System.Web.Services.Protocols;
    using global::System.Xml.Serialization;
    using Alvovio.Workflow.Core.Item;
    using Alvovio.Workflow.Core.Item.DataClassData;
    using Alvovio.Workflow.Core.Item.ResourceData;
    using Alvovio.Workflow.Core.ResourceModelService;
    using Alvovio.Workflow.Core.ResourceModelService7;
    
    [global::System.SerializableAttribute()]
    public class ConsumableCatalogItem : BaseResource {
        
        private AssociatedDocuments[] _associatedDocuments;
        
        private Audit[] _audit;
        
        private CatalogItemInformation _catalogItemInformation;
        
        private Comment _comment;
        
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        
        private Manufacturer _manufacturer;
        
        private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
        
        private ResourceMerge[] _resourceMerge;
        
        public ConsumableCatalogItem() {
            // All instances made by this constructor share the GUID. CreateDate is the local time
            // at construction.
            _resourceTypeGUID = new Guid("0ee7c0d2-1939-46a9-8167-04452a8e0d2f");
            CreateDate = DateTime.Now;
        }
        
        public ConsumableCatalogItem(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : 
                base(data) {
            // PopulateDataClassArray receives the spaced key "Associated Documents", while the
            // setter below passes the unspaced property name to setDirty. The explicit cast throws
            // InvalidCastException if the returned object is not an AssociatedDocuments array, and
            // it lets null through unchanged.
            _associatedDocuments = ((AssociatedDocuments[])(ServiceHelper.PopulateDataClassArray(this, "Associated Documents", typeof(LorveTra.AssociatedDocuments))));
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit))));
            // Single-valued classes go through PopulateDataClass and are cast to one object, so a
            // null result leaves the field null.
            _catalogItemInformation = ((CatalogItemInformation)(ServiceHelper.PopulateDataClass(this, "Catalog Item Information", typeof(LorveTra.CatalogItemInformation))));
            _comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", typeof(LorveTra.Comment))));
            _inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite))));
            _manufacturer = ((Manufacturer)(ServiceHelper.PopulateDataClass(this, "Manufacturer", typeof(LorveTra.Manufacturer))));
            _receivingItemUpgradeEvent = ((ReceivingItemUpgradeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Receiving Item Upgrade Event", typeof(LorveTra.ReceivingItemUpgradeEvent))));
            _resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge))));
            // Placed after all eight populate calls, so it runs once every field of this instance
            // has been filled.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        public LorveTra.AssociatedDocuments[] AssociatedDocuments {
            get {
                return this._associatedDocuments;
            }
            set {
                this._associatedDocuments = value;
                setDirty("AssociatedDocuments");
            }
        }
        
        /// <summary>
        /// The merged result is assigned through the AssociatedDocuments property, not the field,
        /// and that is what triggers setDirty("AssociatedDocuments"). Writing _associatedDocuments
        /// directly would skip the dirty flag.
        /// </summary>
        public void AddAssociatedDocumentsItem(LorveTra.AssociatedDocuments associatedDocuments) {
            ArrayList al = ServiceHelper.MergeItems(this._associatedDocuments, associatedDocuments);
            // ArrayList.ToArray(Type) creates a new typed array, so a caller holding the old array
            // keeps the old contents. For example, a merged list of three items becomes a new
            // three-element array. ToArray throws InvalidCastException if any element is not an
            // AssociatedDocuments.
            this.AssociatedDocuments = ((LorveTra.AssociatedDocuments[])(al.ToArray(typeof(LorveTra.AssociatedDocuments))));
        }
        
        public void RemoveAssociatedDocumentsItem(LorveTra.AssociatedDocuments associatedDocuments) {
            // RemoveItem supplies the items that remain. The rebuilt array then goes through the
            // setter, so a removal is marked dirty just like an addition.
            ArrayList al = ServiceHelper.RemoveItem(this._associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((LorveTra.AssociatedDocuments[])(al.ToArray(typeof(LorveTra.AssociatedDocuments))));
        }
        
        public LorveTra.Audit[] Audit {
            get {
                return this._audit;
            }
            // The setter ignores the value, so Audit holds only what the data constructor loaded.
            set {
            }
        }
        
        public LorveTra.CatalogItemInformation CatalogItemInformation {
            get {
                return this._catalogItemInformation;
            }
            set {
                this._catalogItemInformation = value;
                setDirty("CatalogItemInformation");
            }
        }
        
        public LorveTra.Comment Comment {
            get {
                return this._comment;
            }
            set {
                this._comment = value;
                setDirty("Comment");
            }
        }
        
        public LorveTra.InventoryRulePrerequisite[] InventoryRulePrerequisite {
            get {
                return this._inventoryRulePrerequisite;
            }
            set {
            }
        }
        
        public LorveTra.Manufacturer Manufacturer {
            get {
                return this._manufacturer;
            }
            set {
                this._manufacturer = value;
                setDirty("Manufacturer");
            }
        }
        
        public LorveTra.ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent {
            get {
                return this._receivingItemUpgradeEvent;
            }
            // Like Audit, this setter discards its value, and the ResourceMerge setter below does
            // the same.
            set {
            }
        }
        
        public LorveTra.ResourceMerge[] ResourceMerge {
            get {
                return this._resourceMerge;
            }
            set {
            }
        }
    }
}
