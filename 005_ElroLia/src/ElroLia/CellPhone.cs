/*
 * Models a cell phone as a BaseResource built from thirteen named sections. Seven hold a single
 * block: accounting, barcode scanner, comment, identity, manufacturer, phone details and serial
 * number. Six hold arrays: asset merge events, audit, barcode audit, cost center ownership, cost
 * items and ownership details. The ResourceData constructor reads every section through
 * ServiceHelper and then calls RemoveDataClassesByResource once. The parameterless constructor
 * stamps a fixed type GUID and the local creation time. Setters that store a value report the
 * change by property name through setDirty. Each Add/Remove helper rebuilds its array and assigns
 * it through the matching setter.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    
    [Serializable()]
    public class CellPhone : BaseResource {
        
        /// <summary>
        /// Each field is filled by the data constructor from the section whose label is the field's
        /// name written with spaces, for example "Accounting Information".
        /// </summary>
        private ElroLia.AccountingInformation _accountingInformation;
        private ElroLia.AssetMergeEvent[ ] _assetMergeEvent;
        private Audit[ ] _audit;
        private ElroLia.BarcodeAudit[ ] _barcodeAudit;
        private ElroLia.BarcodeScanner _barcodeScanner;
        private ElroLia.Comment _comment;
        private ElroLia.CostCenterOwnership[ ] _costCenterOwnership;
        private ElroLia.CostItems[ ] _costItems;
        private ElroLia.Identity _identity;
        private ElroLia.Manufacturer _manufacturer;
        private ElroLia.OwnershipDetails[ ] _ownershipDetails;
        private ElroLia.PhoneDetails _phoneDetails;
        private ElroLia.SerialNumber _serialNumber;
        
        public CellPhone() {
            // This GUID is fixed for the class and differs from the ones used by CatalogItem and
            // Company, so it tells the resource kinds apart. CreateDate uses local time from
            // DateTime.Now.
            _resourceTypeGUID = new global::System.Guid("2d8676dc-5686-4c7a-a93c-2e2b5916155f");
            CreateDate = global::System.DateTime.Now;
        }
        
        public CellPhone(ResourceData data) : 
                base(data) {
            // Each call pairs a spaced section label with the data class type to build. The label
            // is the only key passed for the lookup, while setDirty below uses the unspaced
            // property names.
            _accountingInformation = ((ElroLia.AccountingInformation)(ServiceHelper.PopulateDataClass(this, "Accounting Information", typeof(ElroLia.AccountingInformation))));
            // Array sections go through PopulateDataClassArray, and the result is cast to the
            // typed array. If the helper returns anything else, the cast throws
            // InvalidCastException when the resource is loaded.
            _assetMergeEvent = ((ElroLia.AssetMergeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", typeof(ElroLia.AssetMergeEvent))));
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(ElroLia.Audit))));
            _barcodeAudit = ((ElroLia.BarcodeAudit[])(ServiceHelper.PopulateDataClassArray(this, "Barcode Audit", typeof(ElroLia.BarcodeAudit))));
            _barcodeScanner = ((ElroLia.BarcodeScanner)(ServiceHelper.PopulateDataClass(this, "Barcode Scanner", typeof(ElroLia.BarcodeScanner))));
            _comment = ((ElroLia.Comment)(ServiceHelper.PopulateDataClass(this, "Comment", typeof(ElroLia.Comment))));
            _costCenterOwnership = ((ElroLia.CostCenterOwnership[])(ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", typeof(ElroLia.CostCenterOwnership))));
            _costItems = ((ElroLia.CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", typeof(ElroLia.CostItems))));
            _identity = ((ElroLia.Identity)(ServiceHelper.PopulateDataClass(this, "Identity", typeof(ElroLia.Identity))));
            _manufacturer = ((ElroLia.Manufacturer)(ServiceHelper.PopulateDataClass(this, "Manufacturer", typeof(ElroLia.Manufacturer))));
            _ownershipDetails = ((ElroLia.OwnershipDetails[])(ServiceHelper.PopulateDataClassArray(this, "Ownership Details", typeof(ElroLia.OwnershipDetails))));
            _phoneDetails = ((ElroLia.PhoneDetails)(ServiceHelper.PopulateDataClass(this, "Phone Details", typeof(ElroLia.PhoneDetails))));
            _serialNumber = ((ElroLia.SerialNumber)(ServiceHelper.PopulateDataClass(this, "Serial Number", typeof(ElroLia.SerialNumber))));
            // Runs once, after all thirteen sections have been read into fields; the Populate call
            // for any new section belongs above this line.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        public ElroLia.AccountingInformation AccountingInformation {
            get {
                return _accountingInformation;
            }
            set {
                _accountingInformation = value;
                // The name passed to setDirty is the property name, "AccountingInformation", not
                // the section label "Accounting Information" used when loading.
                setDirty("AccountingInformation");
            }
        }
        
        public ElroLia.AssetMergeEvent[ ] AssetMergeEvent {
            get {
                return _assetMergeEvent;
            }
            set {
            }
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
            // Assigns through the Audit property so setDirty("Audit") runs. ToArray(typeof(Audit))
            // turns the merged ArrayList into an Audit[] that matches the property type.
            Audit = ((Audit[])(t.ToArray(typeof(Audit))));
        }
        
        public void RemoveAuditItem(Audit audit) {
            global::System.Collections.ArrayList t = ServiceHelper.RemoveItem(_audit, audit);
            // The list returned by RemoveItem becomes the new array. Because the assignment goes
            // through the setter, a removal is marked dirty just as an addition is.
            Audit = ((Audit[])(t.ToArray(typeof(Audit))));
        }
        
        public ElroLia.BarcodeAudit[ ] BarcodeAudit {
            get {
                return _barcodeAudit;
            }
            set {
            }
        }
        
        public ElroLia.BarcodeScanner BarcodeScanner {
            get {
                return _barcodeScanner;
            }
            set {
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
        
        public ElroLia.CostCenterOwnership[ ] CostCenterOwnership {
            get {
                return _costCenterOwnership;
            }
            set {
                _costCenterOwnership = value;
                // Replacing the array, whether directly or through the helpers below, records the
                // change under "CostCenterOwnership".
                setDirty("CostCenterOwnership");
            }
        }
        
        public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership) {
            global::System.Collections.ArrayList t = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
            // Builds the merged list from the current _costCenterOwnership array and the new
            // entry, then assigns the typed copy through the property.
            CostCenterOwnership = ((CostCenterOwnership[])(t.ToArray(typeof(CostCenterOwnership))));
        }
        
        public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership) {
            global::System.Collections.ArrayList t = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
            // Works like the add helper but uses ServiceHelper.RemoveItem; the result still
            // replaces the whole array rather than editing the old one.
            CostCenterOwnership = ((CostCenterOwnership[])(t.ToArray(typeof(CostCenterOwnership))));
        }
        
        public ElroLia.CostItems[ ] CostItems {
            get {
                return _costItems;
            }
            set {
                _costItems = value;
                setDirty("CostItems");
            }
        }
        
        public void AddCostItemsItem(CostItems costItems) {
            global::System.Collections.ArrayList t = ServiceHelper.MergeItems(_costItems, costItems);
            // Uses the same merge, convert and assign steps as the other Add helpers, so CostItems
            // is marked dirty after each call.
            CostItems = ((CostItems[])(t.ToArray(typeof(CostItems))));
        }
        
        public void RemoveCostItemsItem(CostItems costItems) {
            global::System.Collections.ArrayList t = ServiceHelper.RemoveItem(_costItems, costItems);
            // The array built from RemoveItem's list replaces _costItems through the setter.
            CostItems = ((CostItems[])(t.ToArray(typeof(CostItems))));
        }
        
        public ElroLia.Identity Identity {
            get {
                return _identity;
            }
            set {
                _identity = value;
                setDirty("Identity");
            }
        }
        
        public ElroLia.Manufacturer Manufacturer {
            get {
                return _manufacturer;
            }
            set {
                _manufacturer = value;
                setDirty("Manufacturer");
            }
        }
        
        public ElroLia.OwnershipDetails[ ] OwnershipDetails {
            get {
                return _ownershipDetails;
            }
            set {
                _ownershipDetails = value;
                setDirty("OwnershipDetails");
            }
        }
        
        public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails) {
            global::System.Collections.ArrayList t = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
            // Merges the entry into _ownershipDetails and stores the typed result through the
            // OwnershipDetails setter, which calls setDirty.
            OwnershipDetails = ((OwnershipDetails[])(t.ToArray(typeof(OwnershipDetails))));
        }
        
        public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails) {
            global::System.Collections.ArrayList t = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
            // The list returned by RemoveItem is converted to OwnershipDetails[] and assigned
            // through the property, so the removal is recorded.
            OwnershipDetails = ((OwnershipDetails[])(t.ToArray(typeof(OwnershipDetails))));
        }
        
        public ElroLia.PhoneDetails PhoneDetails {
            get {
                return _phoneDetails;
            }
            set {
                _phoneDetails = value;
                // The block is replaced whole; changing fields on the existing PhoneDetails object
                // does not call setDirty.
                setDirty("PhoneDetails");
            }
        }
        
        public ElroLia.SerialNumber SerialNumber {
            get {
                return _serialNumber;
            }
            set {
                _serialNumber = value;
                // Records the change under the property name "SerialNumber"; the constructor reads
                // this section under "Serial Number".
                setDirty("SerialNumber");
            }
        }
    }
}
