namespace LorveTra
{
    using global::System;
    using global::System.Collections;
    using Alvovio.Workflow.Core.ResourceModelService7;
    using global::System.Xml.Serialization;
    using global::System.Web.Services;
    
    
    /// <summary>
    /// The full class that represents the Modular Chassis resource type in the Data Model.
    /// </summary>
    [global::System.Serializable()]
    public class ModularChassis : BaseResource
    {
        
        /// <summary>
        /// Private attribute that represents the AccountingInformation properties that are returned by the Get calls
        /// </summary>
        private LorveTra.AccountingInformation _accountingInformation;
        
        /// <summary>
        /// Private attribute that represents the AssetMergeEvent properties that are returned by the Get calls
        /// </summary>
        private LorveTra.AssetMergeEvent[] _assetMergeEvent;
        
        /// <summary>
        /// Private attribute that represents the Audit properties that are returned by the Get calls
        /// </summary>
        private LorveTra.Audit[] _audit;
        
        /// <summary>
        /// Private attribute that represents the Barcode properties that are returned by the Get calls
        /// </summary>
        private LorveTra.Barcode _barcode;
        
        /// <summary>
        /// Private attribute that represents the Comment properties that are returned by the Get calls
        /// </summary>
        private LorveTra.Comment _comment;
        
        /// <summary>
        /// Private attribute that represents the CostCenterOwnership properties that are returned by the Get calls
        /// </summary>
        private LorveTra.CostCenterOwnership[] _costCenterOwnership;
        
        /// <summary>
        /// Private attribute that represents the CostItems properties that are returned by the Get calls
        /// </summary>
        private LorveTra.CostItems[] _costItems;
        
        /// <summary>
        /// Private attribute that represents the Identity properties that are returned by the Get calls
        /// </summary>
        private LorveTra.Identity _identity;
        
        /// <summary>
        /// Private attribute that represents the InventoryRulePrerequisite properties that are returned by the Get calls
        /// </summary>
        private LorveTra.InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        
        /// <summary>
        /// Private attribute that represents the Manufacturer properties that are returned by the Get calls
        /// </summary>
        private LorveTra.Manufacturer _manufacturer;
        
        /// <summary>
        /// Private attribute that represents the OwnershipDetails properties that are returned by the Get calls
        /// </summary>
        private LorveTra.OwnershipDetails[] _ownershipDetails;
        
        /// <summary>
        /// Private attribute that represents the ResourceMerge properties that are returned by the Get calls
        /// </summary>
        private LorveTra.ResourceMerge[] _resourceMerge;
        
        /// <summary>
        /// Private attribute that represents the SerialNumber properties that are returned by the Get calls
        /// </summary>
        private LorveTra.SerialNumber _serialNumber;
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public ModularChassis() : 
                base()
        {
            // This GUID ties a new object to the Modular Chassis resource type; the conversion
            // constructor does not set it.
            this._resourceTypeGUID = new global::System.Guid("e26590e5-7119-4e24-a154-7a3c15597696");
            // CreateDate uses local time and is set only for new objects.
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// conversion constructor
        /// </summary>
        public ModularChassis(ResourceData data) : 
                base(data)
        {
            // Group names carry spaces, unlike the setDirty keys; both strings must change
            // together on a rename.
            this._accountingInformation = ((AccountingInformation)(ServiceHelper.PopulateDataClass(this, "Accounting Information", typeof(LorveTra.AccountingInformation))));
            this._assetMergeEvent = ((AssetMergeEvent[])(ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", typeof(LorveTra.AssetMergeEvent))));
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit))));
            this._barcode = ((Barcode)(ServiceHelper.PopulateDataClass(this, "Barcode", typeof(LorveTra.Barcode))));
            this._comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", typeof(LorveTra.Comment))));
            this._costCenterOwnership = ((CostCenterOwnership[])(ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", typeof(LorveTra.CostCenterOwnership))));
            this._costItems = ((CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", typeof(LorveTra.CostItems))));
            this._identity = ((Identity)(ServiceHelper.PopulateDataClass(this, "Identity", typeof(LorveTra.Identity))));
            this._inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite))));
            this._manufacturer = ((Manufacturer)(ServiceHelper.PopulateDataClass(this, "Manufacturer", typeof(LorveTra.Manufacturer))));
            this._ownershipDetails = ((OwnershipDetails[])(ServiceHelper.PopulateDataClassArray(this, "Ownership Details", typeof(LorveTra.OwnershipDetails))));
            this._resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge))));
            this._serialNumber = ((SerialNumber)(ServiceHelper.PopulateDataClass(this, "Serial Number", typeof(LorveTra.SerialNumber))));
            // Must run after all thirteen Populate calls, since it removes the raw data classes
            // they read from.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        /// <summary>
        /// Gets or sets the accountingInformation field, which holds the AccountingInformation property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.AccountingInformation that represents the AccountingInformation property accessed by the caller</returns>
        public LorveTra.AccountingInformation AccountingInformation
        {
            get
            {
                return this._accountingInformation;
            }
            set
            {
                this._accountingInformation = value;
                this.setDirty("AccountingInformation");
            }
        }
        
        /// <summary>
        /// Gets the assetMergeEvent field, which holds the AssetMergeEvent property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.AssetMergeEvent[] that represents the AssetMergeEvent property accessed by the caller</returns>
        public LorveTra.AssetMergeEvent[] AssetMergeEvent
        {
            get
            {
                return this._assetMergeEvent;
            }
            // Assignments are ignored and nothing is marked dirty, so merge events stay as
            // fetched.
            set
            {
            }
        }
        
        /// <summary>
        /// Gets the audit field, which holds the Audit property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.Audit[] that represents the Audit property accessed by the caller</returns>
        public LorveTra.Audit[] Audit
        {
            get
            {
                return this._audit;
            }
            // Assignments are ignored and nothing is marked dirty, so Audit is never saved from
            // here.
            set
            {
            }
        }
        
        /// <summary>
        /// Gets or sets the barcode field, which holds the Barcode property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.Barcode that represents the Barcode property accessed by the caller</returns>
        public LorveTra.Barcode Barcode
        {
            get
            {
                return this._barcode;
            }
            set
            {
                this._barcode = value;
                this.setDirty("Barcode");
            }
        }
        
        /// <summary>
        /// Gets or sets the comment field, which holds the Comment property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.Comment that represents the Comment property accessed by the caller</returns>
        public LorveTra.Comment Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                this._comment = value;
                this.setDirty("Comment");
            }
        }
        
        /// <summary>
        /// Gets or sets the costCenterOwnership field, which holds the CostCenterOwnership property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.CostCenterOwnership[] that represents the CostCenterOwnership property accessed by the caller</returns>
        public LorveTra.CostCenterOwnership[] CostCenterOwnership
        {
            get
            {
                // Returns the live array; editing elements in place does not mark the group dirty.
                return this._costCenterOwnership;
            }
            set
            {
                this._costCenterOwnership = value;
                this.setDirty("CostCenterOwnership");
            }
        }
        
        /// <summary>
        /// Adds the new element to the CostCenterOwnership property
        /// </summary>
        /// <param name="costCenterOwnership">Value of type LorveTra.CostCenterOwnership </param>
        public void AddCostCenterOwnershipItem(LorveTra.CostCenterOwnership costCenterOwnership)
        {
            // Goes through the setter so the merged array is marked dirty, also when the current
            // array is null.
            ArrayList tempList = ServiceHelper.MergeItems(this._costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = ((LorveTra.CostCenterOwnership[])(tempList.ToArray(typeof(LorveTra.CostCenterOwnership))));
        }
        
        /// <summary>
        /// Removes an existing element to the CostCenterOwnership property
        /// </summary>
        /// <param name="costCenterOwnership">Value of type LorveTra.CostCenterOwnership must match exactly the one to remove</param>
        public void RemoveCostCenterOwnershipItem(LorveTra.CostCenterOwnership costCenterOwnership)
        {
            // The array is rebuilt and marked dirty even when no element matched.
            ArrayList tempList = ServiceHelper.RemoveItem(this._costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = ((LorveTra.CostCenterOwnership[])(tempList.ToArray(typeof(LorveTra.CostCenterOwnership))));
        }
        
        /// <summary>
        /// Gets or sets the costItems field, which holds the CostItems property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.CostItems[] that represents the CostItems property accessed by the caller</returns>
        public LorveTra.CostItems[] CostItems
        {
            get
            {
                return this._costItems;
            }
            set
            {
                this._costItems = value;
                this.setDirty("CostItems");
            }
        }
        
        /// <summary>
        /// Adds the new element to the CostItems property
        /// </summary>
        /// <param name="costItems">Value of type LorveTra.CostItems </param>
        public void AddCostItemsItem(LorveTra.CostItems costItems)
        {
            // Goes through the setter so the merged cost items are marked dirty.
            ArrayList tempList = ServiceHelper.MergeItems(this._costItems, costItems);
            this.CostItems = ((LorveTra.CostItems[])(tempList.ToArray(typeof(LorveTra.CostItems))));
        }
        
        /// <summary>
        /// Removes an existing element to the CostItems property
        /// </summary>
        /// <param name="costItems">Value of type LorveTra.CostItems must match exactly the one to remove</param>
        public void RemoveCostItemsItem(LorveTra.CostItems costItems)
        {
            ArrayList tempList = ServiceHelper.RemoveItem(this._costItems, costItems);
            this.CostItems = ((LorveTra.CostItems[])(tempList.ToArray(typeof(LorveTra.CostItems))));
        }
        
        /// <summary>
        /// Gets or sets the identity field, which holds the Identity property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.Identity that represents the Identity property accessed by the caller</returns>
        public LorveTra.Identity Identity
        {
            get
            {
                return this._identity;
            }
            set
            {
                this._identity = value;
                this.setDirty("Identity");
            }
        }
        
        /// <summary>
        /// Gets the inventoryRulePrerequisite field, which holds the InventoryRulePrerequisite property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.InventoryRulePrerequisite[] that represents the InventoryRulePrerequisite property accessed by the caller</returns>
        public LorveTra.InventoryRulePrerequisite[] InventoryRulePrerequisite
        {
            get
            {
                return this._inventoryRulePrerequisite;
            }
            // Assignments are ignored; this group stays as fetched.
            set
            {
            }
        }
        
        /// <summary>
        /// Gets or sets the manufacturer field, which holds the Manufacturer property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.Manufacturer that represents the Manufacturer property accessed by the caller</returns>
        public LorveTra.Manufacturer Manufacturer
        {
            get
            {
                return this._manufacturer;
            }
            set
            {
                this._manufacturer = value;
                this.setDirty("Manufacturer");
            }
        }
        
        /// <summary>
        /// Gets or sets the ownershipDetails field, which holds the OwnershipDetails property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.OwnershipDetails[] that represents the OwnershipDetails property accessed by the caller</returns>
        public LorveTra.OwnershipDetails[] OwnershipDetails
        {
            get
            {
                return this._ownershipDetails;
            }
            set
            {
                this._ownershipDetails = value;
                this.setDirty("OwnershipDetails");
            }
        }
        
        /// <summary>
        /// Adds the new element to the OwnershipDetails property
        /// </summary>
        /// <param name="ownershipDetails">Value of type LorveTra.OwnershipDetails </param>
        public void AddOwnershipDetailsItem(LorveTra.OwnershipDetails ownershipDetails)
        {
            // Goes through the setter so the merged ownership entries are marked dirty.
            ArrayList tempList = ServiceHelper.MergeItems(this._ownershipDetails, ownershipDetails);
            this.OwnershipDetails = ((LorveTra.OwnershipDetails[])(tempList.ToArray(typeof(LorveTra.OwnershipDetails))));
        }
        
        /// <summary>
        /// Removes an existing element to the OwnershipDetails property
        /// </summary>
        /// <param name="ownershipDetails">Value of type LorveTra.OwnershipDetails must match exactly the one to remove</param>
        public void RemoveOwnershipDetailsItem(LorveTra.OwnershipDetails ownershipDetails)
        {
            // The array is rebuilt and marked dirty even when no element matched.
            ArrayList tempList = ServiceHelper.RemoveItem(this._ownershipDetails, ownershipDetails);
            this.OwnershipDetails = ((LorveTra.OwnershipDetails[])(tempList.ToArray(typeof(LorveTra.OwnershipDetails))));
        }
        
        /// <summary>
        /// Gets the resourceMerge field, which holds the ResourceMerge property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.ResourceMerge[] that represents the ResourceMerge property accessed by the caller</returns>
        public LorveTra.ResourceMerge[] ResourceMerge
        {
            get
            {
                return this._resourceMerge;
            }
            // Assignments are ignored; this group stays as fetched.
            set
            {
            }
        }
        
        /// <summary>
        /// Gets or sets the serialNumber field, which holds the SerialNumber property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.SerialNumber that represents the SerialNumber property accessed by the caller</returns>
        public LorveTra.SerialNumber SerialNumber
        {
            get
            {
                return this._serialNumber;
            }
            set
            {
                this._serialNumber = value;
                // The dirty key must match the property name, or the change is not saved.
                this.setDirty("SerialNumber");
            }
        }
    }
}
