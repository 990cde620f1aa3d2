namespace ElroLia
{
    /// <summary>
    /// Represents the Brareza_MS_ResourceTypes.FurnitureAndFixtures Resource Type
    /// </summary>
    [global::System.Serializable]
    public class FurnitureAndFixtures : BaseResource
    {
        /// <summary>
        /// Same attributes as DeskPhone without PhoneDetails. AssetMergeEvent, BarcodeAudit and
        /// BarcodeScanner are read-only.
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
        private SerialNumber _serialNumber;
        

        /// <summary>
        /// Constructor for a new item. The GUID fixes the type, and CreateDate is local time.
        /// </summary>
        public FurnitureAndFixtures()
        {
            _resourceTypeGUID = new global::System.Guid("93515242-13cf-491d-a239-5208d9b13b65");
            CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Loads all twelve attributes before clearing the cache, because each Populate call reads
        /// cached data for this resource.
        /// </summary>
        public FurnitureAndFixtures(Alvovio.Workflow.Core.ResourceModelService.ResourceData data): base(data)
        {
            
            //Populated Attributes
            _accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass(this, "Accounting Information", global::System.Type.GetType("ElroLia.AccountingInformation"));
            // Read-only. Only this constructor sets it.
            _assetMergeEvent = (AssetMergeEvent[])ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", global::System.Type.GetType("ElroLia.AssetMergeEvent"));
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"));
            // Read-only. The setter ignores assignments.
            _barcodeAudit = (BarcodeAudit[])ServiceHelper.PopulateDataClassArray(this, "Barcode Audit", global::System.Type.GetType("ElroLia.BarcodeAudit"));
            // Read-only single record.
            _barcodeScanner = (BarcodeScanner)ServiceHelper.PopulateDataClass(this, "Barcode Scanner", global::System.Type.GetType("ElroLia.BarcodeScanner"));
            _comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", global::System.Type.GetType("ElroLia.Comment"));
            _costCenterOwnership = (CostCenterOwnership[])ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", global::System.Type.GetType("ElroLia.CostCenterOwnership"));
            _costItems = (CostItems[])ServiceHelper.PopulateDataClassArray(this, "Cost Items", global::System.Type.GetType("ElroLia.CostItems"));
            _identity = (Identity)ServiceHelper.PopulateDataClass(this, "Identity", global::System.Type.GetType("ElroLia.Identity"));
            _manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this, "Manufacturer", global::System.Type.GetType("ElroLia.Manufacturer"));
            _ownershipDetails = (OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this, "Ownership Details", global::System.Type.GetType("ElroLia.OwnershipDetails"));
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
                // The dirty key is the property name without the space.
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
            // Assignments are discarded and not marked dirty.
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
            // Assigns through the property so the merge is saved.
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
            // Read-only. Any assigned value is dropped.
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
            // Read-only. Any assigned value is dropped and nothing is marked dirty.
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
                // Replacing the record marks Comment dirty.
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
                // The key "CostCenterOwnership" differs from the loaded name "Cost Center
                // Ownership".
                setDirty("CostCenterOwnership");
            }
        }
        /// <summary>
        /// Add an item to the Cost Center Ownership property collection
        /// </summary>
        /// <param name="costCenterOwnership">CostCenterOwnership value to be added to the collection</param>
        public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
        {
            // Assigns through the property so the change is saved.
            global::System.Collections.ArrayList list = ServiceHelper.MergeItems(this._costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = (CostCenterOwnership[])list.ToArray(typeof(CostCenterOwnership));
        }
        /// <summary>
        /// Remove the specified instance from the collection.
        /// </summary>
        /// <param name="costCenterOwnership">Value to remove from the collection.</param>
        public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
        {
            // Goes through the setter so the removal is saved.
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
            // Assigns through the property so the merge is saved.
            global::System.Collections.ArrayList list = ServiceHelper.MergeItems(this._costItems, costItems);
            this.CostItems = (CostItems[])list.ToArray(typeof(CostItems));
        }
        /// <summary>
        /// Remove the specified instance from the collection.
        /// </summary>
        /// <param name="costItems">Value to remove from the collection.</param>
        public void RemoveCostItemsItem(CostItems costItems)
        {
            // Goes through the setter so the removal is saved.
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
                // Marks Manufacturer dirty on replacement.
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
            // Assigns through the property so the merge is saved.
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
