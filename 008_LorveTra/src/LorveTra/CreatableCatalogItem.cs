/*
 * Maps a resource of one fixed type onto eight data-class fields: four arrays and four single
 * objects. The parameterless constructor fixes the type GUID and stamps CreateDate with local
 * time. The ResourceData constructor lets BaseResource take the data, reads every field through
 * ServiceHelper by spaced display name, and finishes with RemoveDataClassesByResource.
 * CatalogItemInformation, Comment, CreatableCatalogItemDetails and AssociatedDocuments store what
 * they are given and report it to setDirty by property name. Add and remove helpers for
 * AssociatedDocuments rebuild the array and go through that setter. The other three array setters
 * ignore their value.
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
    public class CreatableCatalogItem : BaseResource {
        
        private AssociatedDocuments[] _associatedDocuments;
        
        private Audit[] _audit;
        
        private CatalogItemInformation _catalogItemInformation;
        
        private Comment _comment;
        
        private CreatableCatalogItemDetails _creatableCatalogItemDetails;
        
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        
        private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
        
        private ResourceMerge[] _resourceMerge;
        
        public CreatableCatalogItem() {
            // This GUID is shared by every CreatableCatalogItem made here; CreateDate uses the
            // local clock.
            _resourceTypeGUID = new Guid("efb1820b-1ab8-4b1b-acad-bf829faf5a4e");
            CreateDate = DateTime.Now;
        }
        
        public CreatableCatalogItem(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : 
                base(data) {
            // The spaced key "Associated Documents" is used for loading, while the setter uses
            // "AssociatedDocuments" for setDirty. The cast throws InvalidCastException on a result
            // of another type and passes null through.
            _associatedDocuments = ((AssociatedDocuments[])(ServiceHelper.PopulateDataClassArray(this, "Associated Documents", typeof(LorveTra.AssociatedDocuments))));
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit))));
            _catalogItemInformation = ((CatalogItemInformation)(ServiceHelper.PopulateDataClass(this, "Catalog Item Information", typeof(LorveTra.CatalogItemInformation))));
            _comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", typeof(LorveTra.Comment))));
            // This single-valued class is cast to one object, and a null result leaves
            // _creatableCatalogItemDetails null.
            _creatableCatalogItemDetails = ((CreatableCatalogItemDetails)(ServiceHelper.PopulateDataClass(this, "Creatable Catalog Item Details", typeof(LorveTra.CreatableCatalogItemDetails))));
            _inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite))));
            _receivingItemUpgradeEvent = ((ReceivingItemUpgradeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Receiving Item Upgrade Event", typeof(LorveTra.ReceivingItemUpgradeEvent))));
            _resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge))));
            // This call comes after all eight populate calls, so it sees this instance only once
            // every field is filled.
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
        
        public void AddAssociatedDocumentsItem(LorveTra.AssociatedDocuments associatedDocuments) {
            // MergeItems returns an ArrayList built from the current array and the new entry.
            ArrayList al = ServiceHelper.MergeItems(this._associatedDocuments, associatedDocuments);
            // The assignment goes through the property so that setDirty("AssociatedDocuments")
            // fires; writing the field would leave the change unflagged. ToArray(Type) always
            // creates a new array, so a merged list of two becomes a new AssociatedDocuments[2],
            // and a non-matching element throws InvalidCastException.
            this.AssociatedDocuments = ((LorveTra.AssociatedDocuments[])(al.ToArray(typeof(LorveTra.AssociatedDocuments))));
        }
        
        public void RemoveAssociatedDocumentsItem(LorveTra.AssociatedDocuments associatedDocuments) {
            // RemoveItem returns what should stay, and the result replaces the array through the
            // setter, so the removal is recorded as a change.
            ArrayList al = ServiceHelper.RemoveItem(this._associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((LorveTra.AssociatedDocuments[])(al.ToArray(typeof(LorveTra.AssociatedDocuments))));
        }
        
        public LorveTra.Audit[] Audit {
            get {
                return this._audit;
            }
            // The value is ignored, and Audit keeps what the data constructor loaded.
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
        
        public LorveTra.CreatableCatalogItemDetails CreatableCatalogItemDetails {
            get {
                return this._creatableCatalogItemDetails;
            }
            set {
                this._creatableCatalogItemDetails = value;
                setDirty("CreatableCatalogItemDetails");
            }
        }
        
        public LorveTra.InventoryRulePrerequisite[] InventoryRulePrerequisite {
            get {
                return this._inventoryRulePrerequisite;
            }
            set {
            }
        }
        
        public LorveTra.ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent {
            get {
                return this._receivingItemUpgradeEvent;
            }
            // Like Audit, this setter drops its value; the ResourceMerge setter below does the
            // same.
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
