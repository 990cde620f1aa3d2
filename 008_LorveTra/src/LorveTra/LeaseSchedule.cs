namespace LorveTra
{
    using global::System;
    using global::System.Collections;
    using Alvovio.Workflow.Core.ResourceModelService7;
    using global::System.Xml.Serialization;
    using global::System.Web.Services;
    
    
    /// <summary>
    /// The full class that represents the Lease Schedule resource type in the Data Model.
    /// </summary>
    [global::System.Serializable()]
    public class LeaseSchedule : BaseResource
    {
        
        /// <summary>
        /// Private attribute that represents the AssociatedDocuments properties that are returned by the Get calls
        /// </summary>
        private LorveTra.AssociatedDocuments[] _associatedDocuments;
        
        /// <summary>
        /// Private attribute that represents the Audit properties that are returned by the Get calls
        /// </summary>
        private LorveTra.Audit[] _audit;
        
        /// <summary>
        /// Private attribute that represents the Comment properties that are returned by the Get calls
        /// </summary>
        private LorveTra.Comment _comment;
        
        /// <summary>
        /// Private attribute that represents the ContractDetails properties that are returned by the Get calls
        /// </summary>
        private LorveTra.ContractDetails _contractDetails;
        
        /// <summary>
        /// Private attribute that represents the CostItems properties that are returned by the Get calls
        /// </summary>
        private LorveTra.CostItems[] _costItems;
        
        /// <summary>
        /// Private attribute that represents the CoveredHardware properties that are returned by the Get calls
        /// </summary>
        private LorveTra.CoveredHardware[] _coveredHardware;
        
        /// <summary>
        /// Private attribute that represents the InternalReference properties that are returned by the Get calls
        /// </summary>
        private LorveTra.InternalReference _internalReference;
        
        /// <summary>
        /// Private attribute that represents the InventoryRulePrerequisite properties that are returned by the Get calls
        /// </summary>
        private LorveTra.InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        
        /// <summary>
        /// Private attribute that represents the ResourceMerge properties that are returned by the Get calls
        /// </summary>
        private LorveTra.ResourceMerge[] _resourceMerge;
        
        /// <summary>
        /// Private attribute that represents the StandardContractInformation properties that are returned by the Get calls
        /// </summary>
        private LorveTra.StandardContractInformation _standardContractInformation;
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public LeaseSchedule() : 
                base()
        {
            // This GUID ties a new object to the Lease Schedule resource type; the conversion
            // constructor does not set it, so a resource built from ResourceData keeps whatever
            // the base class assigns.
            this._resourceTypeGUID = new global::System.Guid("2a107857-1332-4646-9a9d-e58001bc3ec5");
            // CreateDate is taken from local time, not UTC, and is set only for new objects, never
            // when converting from fetched data.
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// conversion constructor
        /// </summary>
        public LeaseSchedule(ResourceData data) : 
                base(data)
        {
            // Each group is read by its display name with spaces, while setDirty uses the property
            // name without spaces; a rename must change both strings.
            this._associatedDocuments = ((AssociatedDocuments[])(ServiceHelper.PopulateDataClassArray(this, "Associated Documents", typeof(LorveTra.AssociatedDocuments))));
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit))));
            this._comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", typeof(LorveTra.Comment))));
            this._contractDetails = ((ContractDetails)(ServiceHelper.PopulateDataClass(this, "Contract Details", typeof(LorveTra.ContractDetails))));
            this._costItems = ((CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", typeof(LorveTra.CostItems))));
            this._coveredHardware = ((CoveredHardware[])(ServiceHelper.PopulateDataClassArray(this, "Covered Hardware", typeof(LorveTra.CoveredHardware))));
            this._internalReference = ((InternalReference)(ServiceHelper.PopulateDataClass(this, "Internal Reference", typeof(LorveTra.InternalReference))));
            this._inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite))));
            this._resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge))));
            this._standardContractInformation = ((StandardContractInformation)(ServiceHelper.PopulateDataClass(this, "Standard Contract Information", typeof(LorveTra.StandardContractInformation))));
            // This must stay after every Populate call, since it drops the raw data classes the
            // calls above read from; moving it earlier would leave the fields unfilled.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        /// <summary>
        /// Gets or sets the associatedDocuments field, which holds the AssociatedDocuments property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.AssociatedDocuments[] that represents the AssociatedDocuments property accessed by the caller</returns>
        public LorveTra.AssociatedDocuments[] AssociatedDocuments
        {
            // Returns the live array, so editing its elements in place does not mark the group
            // dirty; assign through the setter or the Add and Remove methods to have it saved.
            get
            {
                return this._associatedDocuments;
            }
            set
            {
                this._associatedDocuments = value;
                // The dirty key must match the property name exactly, or the changed group will
                // not be saved back.
                this.setDirty("AssociatedDocuments");
            }
        }
        
        /// <summary>
        /// Adds the new element to the AssociatedDocuments property
        /// </summary>
        /// <param name="associatedDocuments">Value of type LorveTra.AssociatedDocuments </param>
        public void AddAssociatedDocumentsItem(LorveTra.AssociatedDocuments associatedDocuments)
        {
            // The result goes through the property setter rather than the field so the group is
            // marked dirty; this also holds when the current array is null.
            ArrayList tempList = ServiceHelper.MergeItems(this._associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((LorveTra.AssociatedDocuments[])(tempList.ToArray(typeof(LorveTra.AssociatedDocuments))));
        }
        
        /// <summary>
        /// Removes an existing element to the AssociatedDocuments property
        /// </summary>
        /// <param name="associatedDocuments">Value of type LorveTra.AssociatedDocuments must match exactly the one to remove</param>
        public void RemoveAssociatedDocumentsItem(LorveTra.AssociatedDocuments associatedDocuments)
        {
            // Removal goes by the match rule of ServiceHelper.RemoveItem; the array is rebuilt and
            // marked dirty even when nothing matched.
            ArrayList tempList = ServiceHelper.RemoveItem(this._associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((LorveTra.AssociatedDocuments[])(tempList.ToArray(typeof(LorveTra.AssociatedDocuments))));
        }
        
        /// <summary>
        /// Gets the audit field, which holds the Audit property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.Audit[] that represents the Audit property accessed by the caller</returns>
        public LorveTra.Audit[] Audit
        {
            // Audit is filled only from fetched data and has no Add or Remove methods.
            get
            {
                return this._audit;
            }
            // Assignments are ignored on purpose and nothing is marked dirty, so Audit is never
            // written back from here.
            set
            {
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
        /// Gets or sets the contractDetails field, which holds the ContractDetails property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.ContractDetails that represents the ContractDetails property accessed by the caller</returns>
        public LorveTra.ContractDetails ContractDetails
        {
            get
            {
                return this._contractDetails;
            }
            set
            {
                this._contractDetails = value;
                this.setDirty("ContractDetails");
            }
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
        /// Gets or sets the coveredHardware field, which holds the CoveredHardware property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.CoveredHardware[] that represents the CoveredHardware property accessed by the caller</returns>
        public LorveTra.CoveredHardware[] CoveredHardware
        {
            get
            {
                return this._coveredHardware;
            }
            set
            {
                this._coveredHardware = value;
                this.setDirty("CoveredHardware");
            }
        }
        
        /// <summary>
        /// Adds the new element to the CoveredHardware property
        /// </summary>
        /// <param name="coveredHardware">Value of type LorveTra.CoveredHardware </param>
        public void AddCoveredHardwareItem(LorveTra.CoveredHardware coveredHardware)
        {
            ArrayList tempList = ServiceHelper.MergeItems(this._coveredHardware, coveredHardware);
            this.CoveredHardware = ((LorveTra.CoveredHardware[])(tempList.ToArray(typeof(LorveTra.CoveredHardware))));
        }
        
        /// <summary>
        /// Removes an existing element to the CoveredHardware property
        /// </summary>
        /// <param name="coveredHardware">Value of type LorveTra.CoveredHardware must match exactly the one to remove</param>
        public void RemoveCoveredHardwareItem(LorveTra.CoveredHardware coveredHardware)
        {
            ArrayList tempList = ServiceHelper.RemoveItem(this._coveredHardware, coveredHardware);
            this.CoveredHardware = ((LorveTra.CoveredHardware[])(tempList.ToArray(typeof(LorveTra.CoveredHardware))));
        }
        
        /// <summary>
        /// Gets or sets the internalReference field, which holds the InternalReference property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.InternalReference that represents the InternalReference property accessed by the caller</returns>
        public LorveTra.InternalReference InternalReference
        {
            get
            {
                return this._internalReference;
            }
            set
            {
                this._internalReference = value;
                this.setDirty("InternalReference");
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
            // Assignments are ignored and nothing is marked dirty, so this group stays as fetched.
            set
            {
            }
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
            // Assignments are ignored and nothing is marked dirty, so this group stays as fetched.
            set
            {
            }
        }
        
        /// <summary>
        /// Gets or sets the standardContractInformation field, which holds the StandardContractInformation property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.StandardContractInformation that represents the StandardContractInformation property accessed by the caller</returns>
        public LorveTra.StandardContractInformation StandardContractInformation
        {
            get
            {
                return this._standardContractInformation;
            }
            set
            {
                this._standardContractInformation = value;
                this.setDirty("StandardContractInformation");
            }
        }
    }
}
