/*
 * Models a catalog item as a BaseResource built from named sections: one information block, one
 * comment, and arrays of associated documents, audit entries and upgrade events. The ResourceData
 * constructor fills each section through ServiceHelper. The parameterless constructor starts a new
 * resource with a fixed type GUID and the current local time. Setters that store a value record
 * the change with setDirty, and the Add/Remove helpers go through those setters.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    
    [Serializable()]
    public class CatalogItem : BaseResource {
        
        /// <summary>
        /// Array sections are never edited in place: the Add and Remove helpers build a new typed
        /// array and assign it whole.
        /// </summary>
        private AssociatedDocuments[ ] _associatedDocuments;
        private Audit[ ] _audit;
        private ElroLia.CatalogItemInformation _catalogItemInformation;
        private ElroLia.Comment _comment;
        private ElroLia.ReceivingItemUpgradeEvent[ ] _receivingItemUpgradeEvent;
        
        public CatalogItem() {
            // The GUID is fixed for this class, so every CatalogItem made here carries the same
            // resource type; CreateDate comes from DateTime.Now, which is local time, not UTC.
            _resourceTypeGUID = new global::System.Guid("af985708-d70e-4553-9c69-db3afc506de6");
            CreateDate = global::System.DateTime.Now;
        }
        
        public CatalogItem(ResourceData data) : 
                base(data) {
            // Each section is looked up by a spaced label such as "Associated Documents", which
            // differs from the unspaced name later given to setDirty. PopulateDataClassArray is
            // used for array sections and PopulateDataClass for single ones. If the result is not
            // of the cast type, the cast throws InvalidCastException.
            _associatedDocuments = ((AssociatedDocuments[])(ServiceHelper.PopulateDataClassArray(this, "Associated Documents", typeof(ElroLia.AssociatedDocuments))));
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
            _catalogItemInformation = ((ElroLia.CatalogItemInformation)(ServiceHelper.PopulateDataClass(this, "Catalog Item Information", typeof(ElroLia.CatalogItemInformation))));
            _comment = ((ElroLia.Comment)(ServiceHelper.PopulateDataClass(this, "Comment", typeof(ElroLia.Comment))));
            _receivingItemUpgradeEvent = ((ElroLia.ReceivingItemUpgradeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Receiving Item Upgrade Event", typeof(ElroLia.ReceivingItemUpgradeEvent))));
            // Runs once, after every section has been read into its field; the Populate call for
            // any new section belongs above this line.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        public AssociatedDocuments[ ] AssociatedDocuments {
            get {
                return _associatedDocuments;
            }
            set {
                _associatedDocuments = value;
                // Marks the section changed under its property name; writes from
                // AddAssociatedDocumentsItem and RemoveAssociatedDocumentsItem also pass through
                // here.
                setDirty("AssociatedDocuments");
            }
        }
        
        public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
            global::System.Collections.ArrayList t = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
            // Assigning through the property rather than the field makes setDirty run.
            // ToArray(typeof(AssociatedDocuments)) turns the ArrayList from MergeItems into a
            // typed array that matches the property type.
            AssociatedDocuments = ((AssociatedDocuments[])(t.ToArray(typeof(AssociatedDocuments))));
        }
        
        public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
            global::System.Collections.ArrayList t = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
            // Uses the same pattern as the add helper: the list returned by RemoveItem becomes the
            // new array, and the setter marks the section dirty.
            AssociatedDocuments = ((AssociatedDocuments[])(t.ToArray(typeof(AssociatedDocuments))));
        }
        
        public Audit[ ] Audit {
            get {
                return _audit;
            }
            set {
                _audit = value;
                setDirty("Audit");
            }
        }
        
        public void AddAuditItem(Audit audit) {
            global::System.Collections.ArrayList t = ServiceHelper.MergeItems(_audit, audit);
            // The Audit property is assigned here, not _audit, so setDirty("Audit") runs as it
            // does for a direct set.
            Audit = ((Audit[])(t.ToArray(typeof(Audit))));
        }
        
        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList t = ServiceHelper.RemoveItem(_audit, audit);
            Audit = ((Audit[])(t.ToArray(typeof(Audit))));
        }
        
        public ElroLia.CatalogItemInformation CatalogItemInformation {
            get {
                return _catalogItemInformation;
            }
            set {
                _catalogItemInformation = value;
                // The block is replaced whole; changing fields inside the existing object does not
                // go through this setter, so setDirty is not called.
                setDirty("CatalogItemInformation");
            }
        }
        
        public ElroLia.Comment Comment {
            get {
                return _comment;
            }
            set {
                _comment = value;
                setDirty("Comment");
            }
        }
        
        public ElroLia.ReceivingItemUpgradeEvent[ ] ReceivingItemUpgradeEvent {
            get {
                return _receivingItemUpgradeEvent;
            }
            set {
            }
        }
    }
}
