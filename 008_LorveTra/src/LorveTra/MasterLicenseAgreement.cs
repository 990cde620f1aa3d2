namespace LorveTra
{
    using global::System;
    using global::System.Collections;
    using Alvovio.Workflow.Core.ResourceModelService7;
    using global::System.Xml.Serialization;
    using global::System.Web.Services;
    
    
    /// <summary>
    /// The full class that represents the Master License Agreement resource type in the Data Model.
    /// </summary>
    [global::System.Serializable()]
    public class MasterLicenseAgreement : BaseResource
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
        /// Private attribute that represents the SoftwareLicenseDetails properties that are returned by the Get calls
        /// </summary>
        private LorveTra.SoftwareLicenseDetails _softwareLicenseDetails;
        
        /// <summary>
        /// Private attribute that represents the StandardContractInformation properties that are returned by the Get calls
        /// </summary>
        private LorveTra.StandardContractInformation _standardContractInformation;
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public MasterLicenseAgreement() : 
                base()
        {
            // This GUID ties a new object to the Master License Agreement resource type; the
            // conversion constructor does not set it.
            this._resourceTypeGUID = new global::System.Guid("cd25225d-d9c7-479f-947c-afe3da2ea7c7");
            // CreateDate uses local time and is set only for new objects.
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// conversion constructor
        /// </summary>
        public MasterLicenseAgreement(ResourceData data) : 
                base(data)
        {
            // Group names carry spaces, unlike the setDirty keys; both strings must change
            // together on a rename.
            this._associatedDocuments = ((AssociatedDocuments[])(ServiceHelper.PopulateDataClassArray(this, "Associated Documents", typeof(LorveTra.AssociatedDocuments))));
            this._audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit))));
            this._comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", typeof(LorveTra.Comment))));
            this._contractDetails = ((ContractDetails)(ServiceHelper.PopulateDataClass(this, "Contract Details", typeof(LorveTra.ContractDetails))));
            this._internalReference = ((InternalReference)(ServiceHelper.PopulateDataClass(this, "Internal Reference", typeof(LorveTra.InternalReference))));
            this._inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite))));
            this._resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge))));
            this._softwareLicenseDetails = ((SoftwareLicenseDetails)(ServiceHelper.PopulateDataClass(this, "Software License Details", typeof(LorveTra.SoftwareLicenseDetails))));
            this._standardContractInformation = ((StandardContractInformation)(ServiceHelper.PopulateDataClass(this, "Standard Contract Information", typeof(LorveTra.StandardContractInformation))));
            // Must run after all Populate calls, since it removes the raw data classes they read
            // from.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        /// <summary>
        /// Gets or sets the associatedDocuments field, which holds the AssociatedDocuments property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.AssociatedDocuments[] that represents the AssociatedDocuments property accessed by the caller</returns>
        public LorveTra.AssociatedDocuments[] AssociatedDocuments
        {
            get
            {
                return this._associatedDocuments;
            }
            set
            {
                this._associatedDocuments = value;
                this.setDirty("AssociatedDocuments");
            }
        }
        
        /// <summary>
        /// Adds the new element to the AssociatedDocuments property
        /// </summary>
        /// <param name="associatedDocuments">Value of type LorveTra.AssociatedDocuments </param>
        public void AddAssociatedDocumentsItem(LorveTra.AssociatedDocuments associatedDocuments)
        {
            // Goes through the setter so the merged array is marked dirty.
            ArrayList tempList = ServiceHelper.MergeItems(this._associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((LorveTra.AssociatedDocuments[])(tempList.ToArray(typeof(LorveTra.AssociatedDocuments))));
        }
        
        /// <summary>
        /// Removes an existing element to the AssociatedDocuments property
        /// </summary>
        /// <param name="associatedDocuments">Value of type LorveTra.AssociatedDocuments must match exactly the one to remove</param>
        public void RemoveAssociatedDocumentsItem(LorveTra.AssociatedDocuments associatedDocuments)
        {
            ArrayList tempList = ServiceHelper.RemoveItem(this._associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((LorveTra.AssociatedDocuments[])(tempList.ToArray(typeof(LorveTra.AssociatedDocuments))));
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
            // Assignments are ignored; this group stays as fetched.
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
            // Assignments are ignored; this group stays as fetched.
            set
            {
            }
        }
        
        /// <summary>
        /// Gets or sets the softwareLicenseDetails field, which holds the SoftwareLicenseDetails property associated with this resource. This property is a DataClass method that includes a name-value pairs of properties 
        /// </summary>
        /// <returns>LorveTra.SoftwareLicenseDetails that represents the SoftwareLicenseDetails property accessed by the caller</returns>
        public LorveTra.SoftwareLicenseDetails SoftwareLicenseDetails
        {
            get
            {
                return this._softwareLicenseDetails;
            }
            set
            {
                this._softwareLicenseDetails = value;
                // The dirty key must match the property name, or the change is not saved.
                this.setDirty("SoftwareLicenseDetails");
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
