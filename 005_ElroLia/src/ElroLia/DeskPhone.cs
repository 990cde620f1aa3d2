namespace ElroLia
{
    /// <summary>
    /// Represents the Brareza_MS_ResourceTypes.DeskPhone Resource Type
    /// </summary>
    [global::System.Serializable]
    public class DeskPhone : BaseResource
    {
        /// <summary>
        /// The fields mix editable and read-only attributes. AssetMergeEvent, BarcodeAudit and
        /// BarcodeScanner have setters that discard the value.
        /// </summary>
        private AccountingInformation _accountingInformation;
        private AssetMergeEvent[] _assetMergeEvent;
        private Audit[] _audit;
        private BarcodeAudit[] _barcodeAudit;
        private BarcodeScanner _barcodeScanner;
        private Comment _comment;
        private CostCenterOwnership[] _costCenterOwnership;
        private CostItems[] _costItems;
        private Identity _identity;
        private Manufacturer _manufacturer;
        private OwnershipDetails[] _ownershipDetails;
        private PhoneDetails _phoneDetails;
        private SerialNumber _serialNumber;
        

        /// <summary>
        /// Constructor for a new desk phone not yet saved. The GUID fixes the resource type, and
        /// CreateDate is local time.
        /// </summary>
        public DeskPhone()
        {
            _resourceTypeGUID = new global::System.Guid("8b1c0241-7953-4047-84ed-c1c460090f77");
            CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Loads all thirteen attributes, including the read-only ones, from the data. The cache is
        /// cleared only after the last Populate call, because each call reads from that cache.
        /// </summary>
        public DeskPhone(Alvovio.Workflow.Core.ResourceModelService.ResourceData data): base(data)
        {
            
            //Populated Attributes
            _accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass(this, "Accounting Information", global::System.Type.GetType("ElroLia.AccountingInformation"));
            // Read-only after loading. Its setter ignores assignments, so only this constructor
            // sets the field.
            _assetMergeEvent = (AssetMergeEvent[])ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", global::System.Type.GetType("ElroLia.AssetMergeEvent"));
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"));
            // Read-only attribute. It is only ever filled here.
            _barcodeAudit = (BarcodeAudit[])ServiceHelper.PopulateDataClassArray(this, "Barcode Audit", global::System.Type.GetType("ElroLia.BarcodeAudit"));
            // Read-only single record. The setter does nothing.
            _barcodeScanner = (BarcodeScanner)ServiceHelper.PopulateDataClass(this, "Barcode Scanner", global::System.Type.GetType("ElroLia.BarcodeScanner"));
            _comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", global::System.Type.GetType("ElroLia.Comment"));
            _costCenterOwnership = (CostCenterOwnership[])ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", global::System.Type.GetType("ElroLia.CostCenterOwnership"));
            _costItems = (CostItems[])ServiceHelper.PopulateDataClassArray(this, "Cost Items", global::System.Type.GetType("ElroLia.CostItems"));
            _identity = (Identity)ServiceHelper.PopulateDataClass(this, "Identity", global::System.Type.GetType("ElroLia.Identity"));
            _manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this, "Manufacturer", global::System.Type.GetType("ElroLia.Manufacturer"));
            // Multi-valued, with add and remove helpers below.
            _ownershipDetails = (OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this, "Ownership Details", global::System.Type.GetType("ElroLia.OwnershipDetails"));
            _phoneDetails = (PhoneDetails)ServiceHelper.PopulateDataClass(this, "Phone Details", global::System.Type.GetType("ElroLia.PhoneDetails"));
            _serialNumber = (SerialNumber)ServiceHelper.PopulateDataClass(this, "Serial Number", global::System.Type.GetType("ElroLia.SerialNumber"));
            
            //Remove from Cache
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        /// <summary>
        /// Represents the Accounting Information attribute
        /// </summary>
        public AccountingInformation AccountingInformation
        {
            get
            {
                return this._accountingInformation;
            }
            set
            {
                this._accountingInformation = value;
                // The dirty key is the property name without the space in "Accounting
                // Information".
                setDirty("AccountingInformation");
            }
        }
        /// <summary>
        /// Represents the Asset Merge Event attribute
        /// </summary>
        public AssetMergeEvent[] AssetMergeEvent
        {
            get
            {
                return this._assetMergeEvent;
            }
            // Assignments are discarded and not marked dirty, so this attribute keeps its loaded
            // value and is never saved from here.
            set
            {
            }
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
            // Marks Audit dirty on every assignment.
            set
            {
                this._audit = value;
                setDirty("Audit");
            }
        }
        /// <summary>
        /// Add an item to the Audit property collection
        /// </summary>
        /// <param name="audit">Audit value to be added to the collection</param>
        public void AddAuditItem(Audit audit)
        {
            // Assigns through the property so the change is marked for saving. No in-place edit is
            // made to the old array.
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
        /// Represents the Barcode Audit attribute
        /// </summary>
        public BarcodeAudit[] BarcodeAudit
        {
            get
            {
                return this._barcodeAudit;
            }
            // Read-only. Anything assigned is dropped without error.
            set
            {
            }
        }
        /// <summary>
        /// Represents the Barcode Scanner attribute
        /// </summary>
        public BarcodeScanner BarcodeScanner
        {
            get
            {
                return this._barcodeScanner;
            }
            // Read-only. Anything assigned is dropped and nothing is marked dirty.
            set
            {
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
                // Replacing the Comment record marks it dirty.
                setDirty("Comment");
            }
        }
        /// <summary>
        /// Represents the Cost Center Ownership attribute
        /// </summary>
        public CostCenterOwnership[] CostCenterOwnership
        {
            get
            {
                return this._costCenterOwnership;
            }
            set
            {
                this._costCenterOwnership = value;
                // The key "CostCenterOwnership" differs from the loaded attribute name "Cost
                // Center Ownership".
                setDirty("CostCenterOwnership");
            }
        }
        /// <summary>
        /// Add an item to the Cost Center Ownership property collection
        /// </summary>
        /// <param name="costCenterOwnership">CostCenterOwnership value to be added to the collection</param>
        public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
        {
            // Assigns through the property so the attribute is marked dirty.
            global::System.Collections.ArrayList list = ServiceHelper.MergeItems(this._costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = (CostCenterOwnership[])list.ToArray(typeof(CostCenterOwnership));
        }
        /// <summary>
        /// Remove the specified instance from the collection.
        /// </summary>
        /// <param name="costCenterOwnership">Value to remove from the collection.</param>
        public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
        {
            // Goes through the setter so the removal is recorded for saving.
            global::System.Collections.ArrayList list = ServiceHelper.RemoveItem(this._costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = (CostCenterOwnership[])list.ToArray(typeof(CostCenterOwnership));
        }
        /// <summary>
        /// Represents the Cost Items attribute
        /// </summary>
        public CostItems[] CostItems
        {
            get
            {
                return this._costItems;
            }
            set
            {
                this._costItems = value;
                // Marks CostItems dirty on every assignment.
                setDirty("CostItems");
            }
        }
        /// <summary>
        /// Add an item to the Cost Items property collection
        /// </summary>
        /// <param name="costItems">CostItems value to be added to the collection</param>
        public void AddCostItemsItem(CostItems costItems)
        {
            // Assigns through the property, not the field, so the change is saved.
            global::System.Collections.ArrayList list = ServiceHelper.MergeItems(this._costItems, costItems);
            this.CostItems = (CostItems[])list.ToArray(typeof(CostItems));
        }
        /// <summary>
        /// Remove the specified instance from the collection.
        /// </summary>
        /// <param name="costItems">Value to remove from the collection.</param>
        public void RemoveCostItemsItem(CostItems costItems)
        {
            // Goes through the setter so the change is marked dirty.
            global::System.Collections.ArrayList list = ServiceHelper.RemoveItem(this._costItems, costItems);
            this.CostItems = (CostItems[])list.ToArray(typeof(CostItems));
        }
        /// <summary>
        /// Represents the Identity attribute
        /// </summary>
        public Identity Identity
        {
            get
            {
                return this._identity;
            }
            set
            {
                this._identity = value;
                // Replacing the record marks Identity dirty.
                setDirty("Identity");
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
                // Only replacing the whole record marks it dirty, not editing the existing one.
                setDirty("Manufacturer");
            }
        }
        /// <summary>
        /// Represents the Ownership Details attribute
        /// </summary>
        public OwnershipDetails[] OwnershipDetails
        {
            get
            {
                return this._ownershipDetails;
            }
            set
            {
                this._ownershipDetails = value;
                // Marks OwnershipDetails dirty on every assignment.
                setDirty("OwnershipDetails");
            }
        }
        /// <summary>
        /// Add an item to the Ownership Details property collection
        /// </summary>
        /// <param name="ownershipDetails">OwnershipDetails value to be added to the collection</param>
        public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
        {
            // Assigns through the property so the merged array is saved.
            global::System.Collections.ArrayList list = ServiceHelper.MergeItems(this._ownershipDetails, ownershipDetails);
            this.OwnershipDetails = (OwnershipDetails[])list.ToArray(typeof(OwnershipDetails));
        }
        /// <summary>
        /// Remove the specified instance from the collection.
        /// </summary>
        /// <param name="ownershipDetails">Value to remove from the collection.</param>
        public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
        {
            // Goes through the setter so the removal is saved.
            global::System.Collections.ArrayList list = ServiceHelper.RemoveItem(this._ownershipDetails, ownershipDetails);
            this.OwnershipDetails = (OwnershipDetails[])list.ToArray(typeof(OwnershipDetails));
        }
        /// <summary>
        /// Represents the Phone Details attribute
        /// </summary>
        public PhoneDetails PhoneDetails
        {
            get
            {
                return this._phoneDetails;
            }
            set
            {
                this._phoneDetails = value;
                // The dirty key is "PhoneDetails", the name without the space.
                setDirty("PhoneDetails");
            }
        }
        /// <summary>
        /// Represents the Serial Number attribute
        /// </summary>
        public SerialNumber SerialNumber
        {
            get
            {
                return this._serialNumber;
            }
            set
            {
                this._serialNumber = value;
                // Replacing the record marks SerialNumber dirty.
                setDirty("SerialNumber");
            }
        }
    }
}
