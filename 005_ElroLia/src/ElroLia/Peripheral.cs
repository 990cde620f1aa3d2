/*
 * Defines a resource with twelve data classes, six single objects and six arrays, which the
 * ResourceData constructor fills through ServiceHelper by spaced keys before calling
 * RemoveDataClassesByResource. Nine of them have setters that store the value and call setDirty
 * with the unspaced property name. AssetMergeEvent, BarcodeAudit and BarcodeScanner ignore
 * assignments and so keep what was loaded. The Audit, CostCenterOwnership, CostItems and
 * OwnershipDetails arrays also have add and remove helpers. Each helper rebuilds its array from a
 * ServiceHelper result and assigns it through the setter so that the change is recorded.
 */
namespace ElroLia
{
    [global::System.Serializable()]
    public class Peripheral : BaseResource
    {
        /// <summary>
        /// Each field is null on a new instance; otherwise it holds what the matching populate call
        /// in the data constructor returned.
        /// </summary>
        private global::ElroLia.AccountingInformation _accountingInformation;
        private global::ElroLia.AssetMergeEvent[] _assetMergeEvent;
        private global::ElroLia.Audit[] _audit;
        private global::ElroLia.BarcodeAudit[] _barcodeAudit;
        private global::ElroLia.BarcodeScanner _barcodeScanner;
        private global::ElroLia.Comment _comment;
        private global::ElroLia.CostCenterOwnership[] _costCenterOwnership;
        private global::ElroLia.CostItems[] _costItems;
        private global::ElroLia.Identity _identity;
        private global::ElroLia.Manufacturer _manufacturer;
        private global::ElroLia.OwnershipDetails[] _ownershipDetails;
        private global::ElroLia.SerialNumber _serialNumber;
        /// <summary>
        /// Sets only the type GUID, inherited from BaseResource, and a local-time CreateDate;
        /// neither assignment calls setDirty.
        /// </summary>
        public Peripheral() {
            this._resourceTypeGUID = new global::System.Guid("09095d15-330c-406c-87ef-ce2a621dcfca");
            this.CreateDate = global::System.DateTime.Now;
        }
        /// <summary>
        /// base(data) finishes before this body starts, so each populate call receives this with
        /// the base part already built. The calls follow field declaration order, and
        /// RemoveDataClassesByResource comes after all twelve.
        /// </summary>
        public Peripheral(global::Alvovio.Workflow.Core.ResourceModelService.ResourceData data) :
                base(data) {
            // The key Accounting Information contains a space, whereas the setter passes
            // AccountingInformation to setDirty; the two strings are separate, and renaming one
            // leaves the other as it is.
            _accountingInformation = ((global::ElroLia.AccountingInformation)(ServiceHelper.PopulateDataClass(this, "Accounting Information", global::System.Type.GetType("ElroLia.AccountingInformation"))));
            // Array fields use PopulateDataClassArray and single ones use PopulateDataClass. The
            // explicit cast throws InvalidCastException if the helper returns a different type,
            // and Type.GetType yields null for a name it cannot find.
            _assetMergeEvent = ((global::ElroLia.AssetMergeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", global::System.Type.GetType("ElroLia.AssetMergeEvent"))));
            _audit = ((global::ElroLia.Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            _barcodeAudit = ((global::ElroLia.BarcodeAudit[])(ServiceHelper.PopulateDataClassArray(this, "Barcode Audit", global::System.Type.GetType("ElroLia.BarcodeAudit"))));
            _barcodeScanner = ((global::ElroLia.BarcodeScanner)(ServiceHelper.PopulateDataClass(this, "Barcode Scanner", global::System.Type.GetType("ElroLia.BarcodeScanner"))));
            _comment = ((global::ElroLia.Comment)(ServiceHelper.PopulateDataClass(this, "Comment", global::System.Type.GetType("ElroLia.Comment"))));
            _costCenterOwnership = ((global::ElroLia.CostCenterOwnership[])(ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", global::System.Type.GetType("ElroLia.CostCenterOwnership"))));
            _costItems = ((global::ElroLia.CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", global::System.Type.GetType("ElroLia.CostItems"))));
            _identity = ((global::ElroLia.Identity)(ServiceHelper.PopulateDataClass(this, "Identity", global::System.Type.GetType("ElroLia.Identity"))));
            _manufacturer = ((global::ElroLia.Manufacturer)(ServiceHelper.PopulateDataClass(this, "Manufacturer", global::System.Type.GetType("ElroLia.Manufacturer"))));
            _ownershipDetails = ((global::ElroLia.OwnershipDetails[])(ServiceHelper.PopulateDataClassArray(this, "Ownership Details", global::System.Type.GetType("ElroLia.OwnershipDetails"))));
            _serialNumber = ((global::ElroLia.SerialNumber)(ServiceHelper.PopulateDataClass(this, "Serial Number", global::System.Type.GetType("ElroLia.SerialNumber"))));
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        public global::ElroLia.AccountingInformation AccountingInformation {
            get {
                return _accountingInformation;
            }
            set {
                _accountingInformation = value;
                setDirty("AccountingInformation");
            }
        }
        /// <summary>
        /// The getter returns the stored array, so element writes change this resource without
        /// setDirty.
        /// </summary>
        public global::ElroLia.AssetMergeEvent[] AssetMergeEvent {
            get {
                return _assetMergeEvent;
            }
            // Empty setter: an assigned array is discarded and nothing is marked dirty, so
            // AssetMergeEvent keeps the loaded array, or null on a new instance.
            set {
            }
        }
        public global::ElroLia.Audit[] Audit {
            get {
                return _audit;
            }
            set {
                _audit = value;
                setDirty("Audit");
            }
        }
        /// <summary>
        /// With one Audit stored, this assigns a new array built by ToArray from MergeItems's
        /// ArrayList; an array read from Audit earlier keeps length one.
        /// </summary>
        public void AddAuditItem(global::ElroLia.Audit audit) {
            global::System.Collections.ArrayList items = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((global::ElroLia.Audit[])(items.ToArray(typeof(global::ElroLia.Audit))));
        }
        /// <summary>
        /// The setter runs on whatever RemoveItem returns, so setDirty("Audit") is called even when
        /// nothing was removed.
        /// </summary>
        public void RemoveAuditItem(global::ElroLia.Audit audit) {
            global::System.Collections.ArrayList items = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((global::ElroLia.Audit[])(items.ToArray(typeof(global::ElroLia.Audit))));
        }
        /// <summary>
        /// Read-only in effect, like AssetMergeEvent, and this class defines no add or remove
        /// helper for it.
        /// </summary>
        public global::ElroLia.BarcodeAudit[] BarcodeAudit {
            get {
                return _barcodeAudit;
            }
            set {
            }
        }
        /// <summary>
        /// BarcodeScanner is a single object whose setter also drops the value.
        /// </summary>
        public global::ElroLia.BarcodeScanner BarcodeScanner {
            get {
                return _barcodeScanner;
            }
            set {
            }
        }
        public global::ElroLia.Comment Comment {
            get {
                return _comment;
            }
            // Comment is a single object, so it has no add or remove helpers; replacing it is the
            // only change path.
            set {
                _comment = value;
                setDirty("Comment");
            }
        }
        public global::ElroLia.CostCenterOwnership[] CostCenterOwnership {
            get {
                return _costCenterOwnership;
            }
            set {
                _costCenterOwnership = value;
                setDirty("CostCenterOwnership");
            }
        }
        /// <summary>
        /// ToArray throws InvalidCastException if MergeItems returns an element that is not a
        /// CostCenterOwnership; CostCenterOwnership then stays as it was.
        /// </summary>
        public void AddCostCenterOwnershipItem(global::ElroLia.CostCenterOwnership costCenterOwnership) {
            global::System.Collections.ArrayList items = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = ((global::ElroLia.CostCenterOwnership[])(items.ToArray(typeof(global::ElroLia.CostCenterOwnership))));
        }
        public void RemoveCostCenterOwnershipItem(global::ElroLia.CostCenterOwnership costCenterOwnership) {
            global::System.Collections.ArrayList items = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = ((global::ElroLia.CostCenterOwnership[])(items.ToArray(typeof(global::ElroLia.CostCenterOwnership))));
        }
        public global::ElroLia.CostItems[] CostItems {
            get {
                return _costItems;
            }
            set {
                _costItems = value;
                setDirty("CostItems");
            }
        }
        /// <summary>
        /// Each call allocates a new CostItems array, so every single add copies the whole array.
        /// </summary>
        public void AddCostItemsItem(global::ElroLia.CostItems costItems) {
            global::System.Collections.ArrayList items = ServiceHelper.MergeItems(_costItems, costItems);
            this.CostItems = ((global::ElroLia.CostItems[])(items.ToArray(typeof(global::ElroLia.CostItems))));
        }
        public void RemoveCostItemsItem(global::ElroLia.CostItems costItems) {
            global::System.Collections.ArrayList items = ServiceHelper.RemoveItem(_costItems, costItems);
            this.CostItems = ((global::ElroLia.CostItems[])(items.ToArray(typeof(global::ElroLia.CostItems))));
        }
        public global::ElroLia.Identity Identity {
            get {
                return _identity;
            }
            set {
                _identity = value;
                setDirty("Identity");
            }
        }
        public global::ElroLia.Manufacturer Manufacturer {
            get {
                return _manufacturer;
            }
            set {
                _manufacturer = value;
                setDirty("Manufacturer");
            }
        }
        public global::ElroLia.OwnershipDetails[] OwnershipDetails {
            get {
                return _ownershipDetails;
            }
            set {
                _ownershipDetails = value;
                setDirty("OwnershipDetails");
            }
        }
        /// <summary>
        /// Assigning the result to _ownershipDetails directly would skip setDirty, which the
        /// property call provides.
        /// </summary>
        public void AddOwnershipDetailsItem(global::ElroLia.OwnershipDetails ownershipDetails) {
            global::System.Collections.ArrayList items = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
            this.OwnershipDetails = ((global::ElroLia.OwnershipDetails[])(items.ToArray(typeof(global::ElroLia.OwnershipDetails))));
        }
        public void RemoveOwnershipDetailsItem(global::ElroLia.OwnershipDetails ownershipDetails) {
            global::System.Collections.ArrayList items = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
            this.OwnershipDetails = ((global::ElroLia.OwnershipDetails[])(items.ToArray(typeof(global::ElroLia.OwnershipDetails))));
        }
        /// <summary>
        /// SerialNumber is a single object; its setter stores the value and flags SerialNumber, and
        /// there are no add or remove helpers for it.
        /// </summary>
        public global::ElroLia.SerialNumber SerialNumber {
            get {
                return _serialNumber;
            }
            set {
                _serialNumber = value;
                setDirty("SerialNumber");
            }
        }
    }
}
