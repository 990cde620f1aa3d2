/*
 * Models an asset resource with twelve data fields, six of them arrays, which are loaded from a
 * ResourceData record by the second constructor and exposed as properties. Most setters store the
 * value and call setDirty with the property name. The AssetMergeEvent, BarcodeAudit and
 * BarcodeScanner setters discard their value, so those three keep whatever loading produced.
 * Audit, CostCenterOwnership, CostItems and OwnershipDetails have add and remove helpers. These
 * rebuild the array from the ArrayList a ServiceHelper call returns and assign it back through the
 * setter, so every list edit is marked dirty.
 */
namespace ElroLia
{
    using global::System;
    using global::System.Collections;
    using global::System.Web.Services;
    using global::System.Xml.Serialization;
    using Alvovio.Workflow.Core;
    using Alvovio.Workflow.Core.ResourceModelService;
    
    
    [global::System.SerializableAttribute()]
    public class Monitor : BaseResource
    {
        
        private AccountingInformation _accountingInformation;
        
        /// <summary>
        /// Assigned only in the data constructor; it has no add or remove helper and its setter
        /// stores nothing.
        /// </summary>
        private AssetMergeEvent[] _assetMergeEvent;
        
        private Audit[] _audit;
        
        /// <summary>
        /// Like _assetMergeEvent, written only by the data constructor.
        /// </summary>
        private BarcodeAudit[] _barcodeAudit;
        
        /// <summary>
        /// A single object written only by the data constructor; the BarcodeScanner setter ignores
        /// its value.
        /// </summary>
        private BarcodeScanner _barcodeScanner;
        
        private Comment _comment;
        
        private CostCenterOwnership[] _costCenterOwnership;
        
        private CostItems[] _costItems;
        
        private Identity _identity;
        
        private Manufacturer _manufacturer;
        
        private OwnershipDetails[] _ownershipDetails;
        
        private SerialNumber _serialNumber;
        
        /// <summary>
        /// Sets this class's type GUID and a local-time CreateDate; all twelve data fields stay
        /// null, so every getter returns null until assigned.
        /// </summary>
        public Monitor()
        {
            _resourceTypeGUID = new global::System.Guid("fe46d9ce-b71c-4de4-b790-242a9ef1a5d3");
            this.CreateDate = DateTime.Now;
        }
        
        /// <summary>
        /// The base constructor runs first with the record, then each field is read from this
        /// instance. Arrays come from PopulateDataClassArray and single objects from
        /// PopulateDataClass. Labels carry spaces, such as "Cost Center Ownership", unlike the
        /// property names later passed to setDirty.
        /// </summary>
        public Monitor(ResourceData data) : 
                base(data)
        {
            _accountingInformation = ((AccountingInformation)(ServiceHelper.PopulateDataClass(this, "Accounting Information", global::System.Type.GetType("ElroLia.AccountingInformation"))));
            _assetMergeEvent = ((AssetMergeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", global::System.Type.GetType("ElroLia.AssetMergeEvent"))));
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            _barcodeAudit = ((BarcodeAudit[])(ServiceHelper.PopulateDataClassArray(this, "Barcode Audit", global::System.Type.GetType("ElroLia.BarcodeAudit"))));
            _barcodeScanner = ((BarcodeScanner)(ServiceHelper.PopulateDataClass(this, "Barcode Scanner", global::System.Type.GetType("ElroLia.BarcodeScanner"))));
            _comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", global::System.Type.GetType("ElroLia.Comment"))));
            _costCenterOwnership = ((CostCenterOwnership[])(ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", global::System.Type.GetType("ElroLia.CostCenterOwnership"))));
            _costItems = ((CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", global::System.Type.GetType("ElroLia.CostItems"))));
            _identity = ((Identity)(ServiceHelper.PopulateDataClass(this, "Identity", global::System.Type.GetType("ElroLia.Identity"))));
            _manufacturer = ((Manufacturer)(ServiceHelper.PopulateDataClass(this, "Manufacturer", global::System.Type.GetType("ElroLia.Manufacturer"))));
            _ownershipDetails = ((OwnershipDetails[])(ServiceHelper.PopulateDataClassArray(this, "Ownership Details", global::System.Type.GetType("ElroLia.OwnershipDetails"))));
            _serialNumber = ((SerialNumber)(ServiceHelper.PopulateDataClass(this, "Serial Number", global::System.Type.GetType("ElroLia.SerialNumber"))));
            // Runs after all twelve fields have been populated from this instance.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        public AccountingInformation AccountingInformation
        {
            get
            {
                return _accountingInformation;
            }
            set
            {
                _accountingInformation = value;
                this.setDirty("AccountingInformation");
            }
        }
        
        /// <summary>
        /// The public setter discards the value and never calls setDirty, so assigning to this
        /// property leaves the object unchanged.
        /// </summary>
        public AssetMergeEvent[] AssetMergeEvent
        {
            get
            {
                return _assetMergeEvent;
            }
            set
            {
            }
        }
        
        public Audit[] Audit
        {
            get
            {
                return _audit;
            }
            set
            {
                _audit = value;
                this.setDirty("Audit");
            }
        }
        
        /// <summary>
        /// MergeItems receives the current array and the new entry, and its ArrayList is turned
        /// into an Audit[]. For example, if it returns three entries, the property gets a new
        /// three-element array and "Audit" is marked dirty.
        /// </summary>
        public void AddAuditItem(Audit audit)
        {
            ArrayList a = ServiceHelper.MergeItems(_audit, audit);
            Audit = ((Audit[])(a.ToArray(typeof(Audit))));
        }
        
        /// <summary>
        /// Works the same way with RemoveItem; the resulting array replaces _audit wholesale
        /// through the setter.
        /// </summary>
        public void RemoveAuditItem(Audit audit)
        {
            ArrayList a = ServiceHelper.RemoveItem(_audit, audit);
            Audit = ((Audit[])(a.ToArray(typeof(Audit))));
        }
        
        /// <summary>
        /// Same discarding setter as AssetMergeEvent; the array only reflects what the data
        /// constructor loaded.
        /// </summary>
        public BarcodeAudit[] BarcodeAudit
        {
            get
            {
                return _barcodeAudit;
            }
            set
            {
            }
        }
        
        public BarcodeScanner BarcodeScanner
        {
            get
            {
                return _barcodeScanner;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// A single object with no list helpers; assigning a new object or null is the only change
        /// path, and it is marked dirty under "Comment".
        /// </summary>
        public Comment Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
                this.setDirty("Comment");
            }
        }
        
        public CostCenterOwnership[] CostCenterOwnership
        {
            get
            {
                return _costCenterOwnership;
            }
            set
            {
                _costCenterOwnership = value;
                this.setDirty("CostCenterOwnership");
            }
        }
        
        /// <summary>
        /// Rebuilds the cost center array through MergeItems and the setter; ToArray throws
        /// InvalidCastException if the returned list holds an element of another type.
        /// </summary>
        public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
        {
            ArrayList a = ServiceHelper.MergeItems(_costCenterOwnership, costCenterOwnership);
            CostCenterOwnership = ((CostCenterOwnership[])(a.ToArray(typeof(CostCenterOwnership))));
        }
        
        public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
        {
            ArrayList a = ServiceHelper.RemoveItem(_costCenterOwnership, costCenterOwnership);
            CostCenterOwnership = ((CostCenterOwnership[])(a.ToArray(typeof(CostCenterOwnership))));
        }
        
        /// <summary>
        /// The setter records "CostItems" as dirty; the add and remove helpers below reach it by
        /// assigning the rebuilt array to this property.
        /// </summary>
        public CostItems[] CostItems
        {
            get
            {
                return _costItems;
            }
            set
            {
                _costItems = value;
                this.setDirty("CostItems");
            }
        }
        
        /// <summary>
        /// Goes through the property instead of _costItems so the setDirty call is not skipped.
        /// </summary>
        public void AddCostItemsItem(CostItems costItems)
        {
            ArrayList a = ServiceHelper.MergeItems(_costItems, costItems);
            CostItems = ((CostItems[])(a.ToArray(typeof(CostItems))));
        }
        
        public void RemoveCostItemsItem(CostItems costItems)
        {
            ArrayList a = ServiceHelper.RemoveItem(_costItems, costItems);
            CostItems = ((CostItems[])(a.ToArray(typeof(CostItems))));
        }
        
        public Identity Identity
        {
            get
            {
                return _identity;
            }
            set
            {
                _identity = value;
                this.setDirty("Identity");
            }
        }
        
        public Manufacturer Manufacturer
        {
            get
            {
                return _manufacturer;
            }
            set
            {
                _manufacturer = value;
                this.setDirty("Manufacturer");
            }
        }
        
        /// <summary>
        /// Its helpers follow the same rebuild-and-assign pattern as Audit and CostItems.
        /// </summary>
        public OwnershipDetails[] OwnershipDetails
        {
            get
            {
                return _ownershipDetails;
            }
            set
            {
                _ownershipDetails = value;
                this.setDirty("OwnershipDetails");
            }
        }
        
        public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
        {
            ArrayList a = ServiceHelper.MergeItems(_ownershipDetails, ownershipDetails);
            OwnershipDetails = ((OwnershipDetails[])(a.ToArray(typeof(OwnershipDetails))));
        }
        
        /// <summary>
        /// The array returned after RemoveItem replaces the field through the setter.
        /// </summary>
        public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
        {
            ArrayList a = ServiceHelper.RemoveItem(_ownershipDetails, ownershipDetails);
            OwnershipDetails = ((OwnershipDetails[])(a.ToArray(typeof(OwnershipDetails))));
        }
        
        public SerialNumber SerialNumber
        {
            get
            {
                return _serialNumber;
            }
            set
            {
                _serialNumber = value;
                this.setDirty("SerialNumber");
            }
        }
    }
}
