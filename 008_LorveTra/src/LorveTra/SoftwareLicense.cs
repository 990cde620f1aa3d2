namespace LorveTra
{
    using global::System;
    
    
    /// <summary>
    /// Defines the Resource SoftwareLicense_R1
    ///  Identifies the Software License this Software Product is based on, the Software Publisher that 
    /// sells the License and the type of License. It also identifies the date the Software License was 
    /// purchased and the number of installs it supports.
    /// 
    /// A legal Software License to use or sell this particular software.
    /// </summary>
    [Serializable()]
    public class SoftwareLicense : BaseResource
    {
        private AssociatedDocuments[] _associatedDocuments;
        
        private Audit[] _audit;
        
        private AuthorizedClients[] _authorizedClients;
        
        private Comment _comment;
        
        private ContractDetails _contractDetails;
        
        private InternalReference _internalReference;
        
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        
        private NonInventoriedInstalls[] _nonInventoriedInstalls;
        
        private ResourceMerge[] _resourceMerge;
        
        private SoftwareLicenseDetails _softwareLicenseDetails;
        
        private SoftwareLicenseSharing[] _softwareLicenseSharing;
        
        private StandardContractInformation _standardContractInformation;
        
        public SoftwareLicense()
        {
            // Fixed type identifier that tells the server which resource type this object is.
            // Changing it would make a new instance be saved as a different type.
            _resourceTypeGUID = new global::System.Guid("92920d6e-adea-48a6-8e4f-20660088ab07");
            // Local time at construction. It is set only for new instances; the data constructor
            // leaves the value to the base class.
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Builds the object from server data. Each data class is looked up by its display name,
        /// which has to match the server's name exactly, spaces included.
        /// </summary>
        public SoftwareLicense(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : 
                base(data)
        {
            // The type name has to be namespace-qualified and live in this assembly. Otherwise
            // Type.GetType returns null.
            _associatedDocuments = ((AssociatedDocuments[])(ServiceHelper.PopulateDataClassArray(this, "Associated Documents", global::System.Type.GetType("LorveTra.AssociatedDocuments"))));
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("LorveTra.Audit"))));
            _authorizedClients = ((AuthorizedClients[])(ServiceHelper.PopulateDataClassArray(this, "Authorized Clients", global::System.Type.GetType("LorveTra.AuthorizedClients"))));
            _comment = ((Comment)(ServiceHelper.PopulateDataClass(this, "Comment", global::System.Type.GetType("LorveTra.Comment"))));
            _contractDetails = ((ContractDetails)(ServiceHelper.PopulateDataClass(this, "Contract Details", global::System.Type.GetType("LorveTra.ContractDetails"))));
            _internalReference = ((InternalReference)(ServiceHelper.PopulateDataClass(this, "Internal Reference", global::System.Type.GetType("LorveTra.InternalReference"))));
            _inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", global::System.Type.GetType("LorveTra.InventoryRulePrerequisite"))));
            _nonInventoriedInstalls = ((NonInventoriedInstalls[])(ServiceHelper.PopulateDataClassArray(this, "Non Inventoried Installs", global::System.Type.GetType("LorveTra.NonInventoriedInstalls"))));
            _resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", global::System.Type.GetType("LorveTra.ResourceMerge"))));
            _softwareLicenseDetails = ((SoftwareLicenseDetails)(ServiceHelper.PopulateDataClass(this, "Software License Details", global::System.Type.GetType("LorveTra.SoftwareLicenseDetails"))));
            _softwareLicenseSharing = ((SoftwareLicenseSharing[])(ServiceHelper.PopulateDataClassArray(this, "Software License Sharing", global::System.Type.GetType("LorveTra.SoftwareLicenseSharing"))));
            _standardContractInformation = ((StandardContractInformation)(ServiceHelper.PopulateDataClass(this, "Standard Contract Information", global::System.Type.GetType("LorveTra.StandardContractInformation"))));
            // Runs only after every data class above has been read, so moving it earlier would
            // leave later lookups without their source records.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        /// <summary>
        /// Gets or sets the AssociatedDocuments property value of the SoftwareLicense_R1 resource.
        /// Identifies the documents for the Software License.
        /// </summary>
        public AssociatedDocuments[] AssociatedDocuments
        {
            get
            {
                return this._associatedDocuments;
            }
            set
            {
                this._associatedDocuments = value;
                // The key passed here matches the property name, so a save can tell which data
                // class changed. A new property needs its own matching key.
                this.setDirty("AssociatedDocuments");
            }
        }
        
        /// <summary>
        /// Rebuilds a typed array from the merged list and assigns it through the property, not the
        /// field, so the change is marked dirty.
        /// </summary>
        public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
        {
            global::System.Collections.ArrayList localList = ServiceHelper.MergeItems(this._associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((AssociatedDocuments[])(localList.ToArray(typeof(AssociatedDocuments))));
        }
        
        /// <summary>
        /// Goes through the property setter so the removal is marked dirty. Writing to the field
        /// directly would lose the change on save.
        /// </summary>
        public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
        {
            global::System.Collections.ArrayList localList = ServiceHelper.RemoveItem(this._associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((AssociatedDocuments[])(localList.ToArray(typeof(AssociatedDocuments))));
        }
        
        /// <summary>
        /// Gets or sets the Audit property value of the SoftwareLicense_R1 resource.
        /// Defines the list of functions that are to be audited for the resource.
        /// </summary>
        public Audit[] Audit
        {
            get
            {
                return this._audit;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Gets or sets the AuthorizedClients property value of the SoftwareLicense_R1 resource.
        /// Identifies other Software Product Usage elements that are authorized to be installed by the 
        /// Software License Agreement (SLA) and are therefore considered "compliant" with the SLA when installed.
        /// </summary>
        public AuthorizedClients[] AuthorizedClients
        {
            get
            {
                return this._authorizedClients;
            }
            set
            {
                this._authorizedClients = value;
                this.setDirty("AuthorizedClients");
            }
        }
        
        /// <summary>
        /// Assigns through the property so the added client is recorded as a change.
        /// </summary>
        public void AddAuthorizedClientsItem(AuthorizedClients authorizedClients)
        {
            global::System.Collections.ArrayList localList = ServiceHelper.MergeItems(this._authorizedClients, authorizedClients);
            this.AuthorizedClients = ((AuthorizedClients[])(localList.ToArray(typeof(AuthorizedClients))));
        }
        
        /// <summary>
        /// Uses the setter so the removal is tracked for saving.
        /// </summary>
        public void RemoveAuthorizedClientsItem(AuthorizedClients authorizedClients)
        {
            global::System.Collections.ArrayList localList = ServiceHelper.RemoveItem(this._authorizedClients, authorizedClients);
            this.AuthorizedClients = ((AuthorizedClients[])(localList.ToArray(typeof(AuthorizedClients))));
        }
        
        /// <summary>
        /// Gets or sets the Comment property value of the SoftwareLicense_R1 resource.
        /// Defines a description of the software specification.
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
                this.setDirty("Comment");
            }
        }
        
        /// <summary>
        /// Gets or sets the ContractDetails property value of the SoftwareLicense_R1 resource.
        /// Identifies the date of the contract, specific purchase details and which client owns the Software 
        /// License Purchase.
        /// </summary>
        public ContractDetails ContractDetails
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
        /// Gets or sets the InternalReference property value of the SoftwareLicense_R1 resource.
        /// Identifies the purchase's internal accounting references.
        /// </summary>
        public InternalReference InternalReference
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
        /// Gets or sets the InventoryRulePrerequisite property value of the SoftwareLicense_R1 resource.
        /// Defines inventory or discovery data that is a prerequisite to Inventory Rule processing.
        /// </summary>
        public InventoryRulePrerequisite[] InventoryRulePrerequisite
        {
            get
            {
                return this._inventoryRulePrerequisite;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Gets or sets the NonInventoriedInstalls property value of the SoftwareLicense_R1 resource.
        /// Identifies installations of this Software License that cannot be discovered through normal Inventory procedures.
        /// </summary>
        public NonInventoriedInstalls[] NonInventoriedInstalls
        {
            get
            {
                return this._nonInventoriedInstalls;
            }
            set
            {
                this._nonInventoriedInstalls = value;
                this.setDirty("NonInventoriedInstalls");
            }
        }
        
        /// <summary>
        /// Assigns through the property so the added install is marked dirty.
        /// </summary>
        public void AddNonInventoriedInstallsItem(NonInventoriedInstalls nonInventoriedInstalls)
        {
            global::System.Collections.ArrayList localList = ServiceHelper.MergeItems(this._nonInventoriedInstalls, nonInventoriedInstalls);
            this.NonInventoriedInstalls = ((NonInventoriedInstalls[])(localList.ToArray(typeof(NonInventoriedInstalls))));
        }
        
        /// <summary>
        /// Uses the setter so the removal is tracked.
        /// </summary>
        public void RemoveNonInventoriedInstallsItem(NonInventoriedInstalls nonInventoriedInstalls)
        {
            global::System.Collections.ArrayList localList = ServiceHelper.RemoveItem(this._nonInventoriedInstalls, nonInventoriedInstalls);
            this.NonInventoriedInstalls = ((NonInventoriedInstalls[])(localList.ToArray(typeof(NonInventoriedInstalls))));
        }
        
        /// <summary>
        /// Gets or sets the ResourceMerge property value of the SoftwareLicense_R1 resource.
        /// Identifies the Resources of the same type to merge into this resource.
        /// </summary>
        public ResourceMerge[] ResourceMerge
        {
            get
            {
                return this._resourceMerge;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Gets or sets the SoftwareLicenseDetails property value of the SoftwareLicense_R1 resource.
        /// Identifies the Software Product the Software License is based on.
        /// </summary>
        public SoftwareLicenseDetails SoftwareLicenseDetails
        {
            get
            {
                return this._softwareLicenseDetails;
            }
            set
            {
                this._softwareLicenseDetails = value;
                this.setDirty("SoftwareLicenseDetails");
            }
        }
        
        /// <summary>
        /// Gets or sets the SoftwareLicenseSharing property value of the SoftwareLicense_R1 resource.
        /// Identifies other Software Licenses or Software Products that share a Software License.
        /// </summary>
        public SoftwareLicenseSharing[] SoftwareLicenseSharing
        {
            get
            {
                return this._softwareLicenseSharing;
            }
            set
            {
                this._softwareLicenseSharing = value;
                this.setDirty("SoftwareLicenseSharing");
            }
        }
        
        /// <summary>
        /// Assigns through the property so the new sharing entry is marked dirty.
        /// </summary>
        public void AddSoftwareLicenseSharingItem(SoftwareLicenseSharing softwareLicenseSharing)
        {
            global::System.Collections.ArrayList localList = ServiceHelper.MergeItems(this._softwareLicenseSharing, softwareLicenseSharing);
            this.SoftwareLicenseSharing = ((SoftwareLicenseSharing[])(localList.ToArray(typeof(SoftwareLicenseSharing))));
        }
        
        /// <summary>
        /// Uses the setter so the removal is tracked.
        /// </summary>
        public void RemoveSoftwareLicenseSharingItem(SoftwareLicenseSharing softwareLicenseSharing)
        {
            global::System.Collections.ArrayList localList = ServiceHelper.RemoveItem(this._softwareLicenseSharing, softwareLicenseSharing);
            this.SoftwareLicenseSharing = ((SoftwareLicenseSharing[])(localList.ToArray(typeof(SoftwareLicenseSharing))));
        }
        
        /// <summary>
        /// Gets or sets the StandardContractInformation property value of the SoftwareLicense_R1 resource.
        /// Identifies the Software License Purchase / Contract.
        /// </summary>
        public StandardContractInformation StandardContractInformation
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
