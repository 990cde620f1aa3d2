/*
 * Represents one resource type as typed data classes: three arrays and five single objects. The
 * parameterless constructor prepares a new instance with a fixed type GUID and a local CreateDate.
 * The ResourceData constructor passes the data to BaseResource, reads each field by its spaced
 * name through ServiceHelper, and calls RemoveDataClassesByResource after the last read. The
 * single-object setters, the AssociatedDocuments setter and its add and remove helpers all report
 * changes to setDirty by property name. Audit, InventoryRulePrerequisite and ResourceMerge keep
 * their loaded values whatever is assigned.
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
    public class Contract : BaseResource {
        
        private AssociatedDocuments[] _associatedDocuments;
        
        private Audit[] _audit;
        
        private Comment _comment;
        
        private ContractDetails _contractDetails;
        
        private InternalReference _internalReference;
        
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        
        private ResourceMerge[] _resourceMerge;
        
        private StandardContractInformation _standardContractInformation;
        
        public Contract() {
            // Every Contract built this way gets this same GUID, plus a CreateDate taken in local
            // time at construction.
            _resourceTypeGUID = new Guid("b8fb6e16-3d38-41f7-8b41-bc7a6eef0fee");
            CreateDate = DateTime.Now;
        }
        
        public Contract(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : 
                base(data) {
            _associatedDocuments = ((AssociatedDocuments[])(ServiceHelper.PopulateDataClassArray(this, "Associated Documents", typeof(LorveTra.AssociatedDocuments))));
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit))));
            // Single-valued classes such as Comment go through PopulateDataClass and are cast to
            // one object; a null result leaves the field null.
            _comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", typeof(LorveTra.Comment))));
            _contractDetails = ((ContractDetails)(ServiceHelper.PopulateDataClass(this, "Contract Details", typeof(LorveTra.ContractDetails))));
            _internalReference = ((InternalReference)(ServiceHelper.PopulateDataClass(this, "Internal Reference", typeof(LorveTra.InternalReference))));
            _inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite))));
            _resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge))));
            // The key here uses the spaced form "Standard Contract Information", whereas setDirty
            // receives "StandardContractInformation". The two forms belong to separate calls and
            // are not swapped.
            _standardContractInformation = ((StandardContractInformation)(ServiceHelper.PopulateDataClass(this, "Standard Contract Information", typeof(LorveTra.StandardContractInformation))));
            // This comes after all eight populate calls, so every field is filled before it runs.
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
            // MergeItems combines the current array and the new entry into an ArrayList.
            ArrayList al = ServiceHelper.MergeItems(this._associatedDocuments, associatedDocuments);
            // Assigning through the property rather than the field is what marks the resource
            // dirty. ToArray(Type) builds a new typed array; for example, a two-item list becomes
            // a new AssociatedDocuments[2].
            this.AssociatedDocuments = ((LorveTra.AssociatedDocuments[])(al.ToArray(typeof(LorveTra.AssociatedDocuments))));
        }
        
        public void RemoveAssociatedDocumentsItem(LorveTra.AssociatedDocuments associatedDocuments) {
            // RemoveItem yields the items to keep. The rebuilt array passes through the setter, so
            // a removal is flagged just like an addition.
            ArrayList al = ServiceHelper.RemoveItem(this._associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((LorveTra.AssociatedDocuments[])(al.ToArray(typeof(LorveTra.AssociatedDocuments))));
        }
        
        public LorveTra.Audit[] Audit {
            get {
                return this._audit;
            }
            // The assigned value is ignored and the loaded audit array stays in place. The same
            // holds for the InventoryRulePrerequisite and ResourceMerge setters.
            set {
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
        
        public LorveTra.ContractDetails ContractDetails {
            get {
                return this._contractDetails;
            }
            set {
                this._contractDetails = value;
                setDirty("ContractDetails");
            }
        }
        
        public LorveTra.InternalReference InternalReference {
            get {
                return this._internalReference;
            }
            set {
                // Only the reference is replaced. setDirty then records "InternalReference", the
                // property name, not the spaced key used when loading.
                this._internalReference = value;
                setDirty("InternalReference");
            }
        }
        
        public LorveTra.InventoryRulePrerequisite[] InventoryRulePrerequisite {
            get {
                return this._inventoryRulePrerequisite;
            }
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
        
        public LorveTra.StandardContractInformation StandardContractInformation {
            get {
                return this._standardContractInformation;
            }
            set {
                this._standardContractInformation = value;
                setDirty("StandardContractInformation");
            }
        }
    }
}
