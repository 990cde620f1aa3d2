/*
 * Wraps a BaseResource describing a service level agreement, holding nine data classes: six single
 * objects and three arrays. The ResourceData constructor reads each one from ServiceHelper by
 * display label, then calls RemoveDataClassesByResource once after the last read. Every property
 * setter here stores its value and calls setDirty with the property name. AssociatedDocuments,
 * Audit and ServiceDetails have Add/Remove pairs that rebuild the array through ServiceHelper and
 * assign it back through those setters, so each change is marked.
 */
namespace ElroLia
{
    using global::System;
    using Alvovio.Workflow.Wrappers;
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System.Collections;
    
    
    
    #region Component ElroLia.ServiceLevelAgreement
    #region Data Class File
    /// <summary>
    /// ServiceLevelAgreement Data Class
    /// </summary>
    [Serializable()]
        public class ServiceLevelAgreement : global::ElroLia.BaseResource
    {
		#region Private member variables
		/// <summary>
		/// The three array fields can hold many records; the other six hold one object or null.
		/// </summary>
		private global::ElroLia.AssociatedDocuments[] _associatedDocuments;
		private global::ElroLia.Audit[] _audit;
		private global::ElroLia.Comment _comment;
		private global::ElroLia.ContractDetails _contractDetails;
		private global::ElroLia.ContractRates _contractRates;
		private global::ElroLia.InternalReference _internalReference;
		private global::ElroLia.ServiceDetails[] _serviceDetails;
		private global::ElroLia.ServiceLevelAgreementDetails _serviceLevelAgreementDetails;
		private global::ElroLia.StandardContractInformation _standardContractInformation;
		#endregion
        
		#region Constructor
		/// <summary>
		/// Used for a new agreement: sets the fixed type GUID and a local-time CreateDate, and
		/// leaves all nine data class fields null.
		/// </summary>
		public ServiceLevelAgreement()
        {
            this._resourceTypeGUID = new global::System.Guid("7061aef8-dfe5-46e0-b1ab-9019ad8b8fd7");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Initializes from an existing imported ResourceData.
        /// </summary>
        public ServiceLevelAgreement(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
        {
            // PopulateDataClassArray serves the array fields and PopulateDataClass the single
            // ones. The cast throws InvalidCastException on a mismatched type and passes null
            // through.
            this._associatedDocuments = ((global::ElroLia.AssociatedDocuments[])(global::ElroLia.ServiceHelper.PopulateDataClassArray(this, "Associated Documents", typeof(global::ElroLia.AssociatedDocuments))));
            this._audit = ((global::ElroLia.Audit[])(global::ElroLia.ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(global::ElroLia.Audit))));
            this._comment = ((global::ElroLia.Comment)(global::ElroLia.ServiceHelper.PopulateDataClass(this, "Comment", typeof(global::ElroLia.Comment))));
            // Labels carry spaces, and the matching setDirty keys do not; for example, "Contract
            // Details" loads this field, which is later marked as "ContractDetails".
            this._contractDetails = ((global::ElroLia.ContractDetails)(global::ElroLia.ServiceHelper.PopulateDataClass(this, "Contract Details", typeof(global::ElroLia.ContractDetails))));
            this._contractRates = ((global::ElroLia.ContractRates)(global::ElroLia.ServiceHelper.PopulateDataClass(this, "Contract Rates", typeof(global::ElroLia.ContractRates))));
            this._internalReference = ((global::ElroLia.InternalReference)(global::ElroLia.ServiceHelper.PopulateDataClass(this, "Internal Reference", typeof(global::ElroLia.InternalReference))));
            this._serviceDetails = ((global::ElroLia.ServiceDetails[])(global::ElroLia.ServiceHelper.PopulateDataClassArray(this, "Service Details", typeof(global::ElroLia.ServiceDetails))));
            // The label "Service Level Agreement Details" backs a field whose type and property
            // share the same name without spaces.
            this._serviceLevelAgreementDetails = ((global::ElroLia.ServiceLevelAgreementDetails)(global::ElroLia.ServiceHelper.PopulateDataClass(this, "Service Level Agreement Details", typeof(global::ElroLia.ServiceLevelAgreementDetails))));
            this._standardContractInformation = ((global::ElroLia.StandardContractInformation)(global::ElroLia.ServiceHelper.PopulateDataClass(this, "Standard Contract Information", typeof(global::ElroLia.StandardContractInformation))));
            // Runs once, after all nine reads; any new Populate call goes above it so every field
            // is still read first.
            global::ElroLia.ServiceHelper.RemoveDataClassesByResource(this);
        }
		#endregion
		
		#region Public Properties
        // This property will be available for copmonent implementation
        public global::ElroLia.AssociatedDocuments[] AssociatedDocuments
        {
            get
            {
                // Returns the stored array itself; element edits made through it bypass setDirty,
                // so use the setter or the Add/Remove methods to have a change recorded.
                return this._associatedDocuments;
            }
            set
            {
                // Stores the reference as given, including null, then marks it dirty.
                this._associatedDocuments = value;
				this.setDirty("AssociatedDocuments");
            }
        }

        // This property will be available for copmonent implementation
        public global::ElroLia.Audit[] Audit
        {
            get
            {
                return this._audit;
            }
            set
            {
                this._audit = value;
				this.setDirty("Audit");
            }
        }

        // This property will be available for copmonent implementation
        public global::ElroLia.Comment Comment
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

        // This property will be available for copmonent implementation
        public global::ElroLia.ContractDetails ContractDetails
        {
            get
            {
                return this._contractDetails;
            }
            set
            {
                // Unlike some other resource classes, every setter in this class is working, so
                // any property can be reassigned and will be marked dirty.
                this._contractDetails = value;
				this.setDirty("ContractDetails");
            }
        }

        // This property will be available for copmonent implementation
        public global::ElroLia.ContractRates ContractRates
        {
            get
            {
                return this._contractRates;
            }
            set
            {
                this._contractRates = value;
				this.setDirty("ContractRates");
            }
        }

        // This property will be available for copmonent implementation
        public global::ElroLia.InternalReference InternalReference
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

        // This property will be available for copmonent implementation
        public global::ElroLia.ServiceDetails[] ServiceDetails
        {
            get
            {
                return this._serviceDetails;
            }
            set
            {
                this._serviceDetails = value;
				this.setDirty("ServiceDetails");
            }
        }

        // This property will be available for copmonent implementation
        public global::ElroLia.ServiceLevelAgreementDetails ServiceLevelAgreementDetails
        {
            get
            {
                return this._serviceLevelAgreementDetails;
            }
            set
            {
                this._serviceLevelAgreementDetails = value;
				this.setDirty("ServiceLevelAgreementDetails");
            }
        }

        // This property will be available for copmonent implementation
        public global::ElroLia.StandardContractInformation StandardContractInformation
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
		#endregion
		
		#region Public Methods
		
        public void AddAssociatedDocumentsItem(global::ElroLia.AssociatedDocuments associatedDocuments)
        {
            // MergeItems receives the field directly. How a null array or a duplicate item is
            // treated is decided there, not here.
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.MergeItems(this._associatedDocuments, associatedDocuments);
            // ToArray(typeof(AssociatedDocuments)) builds a new typed array and throws
            // InvalidCastException if any element has another type. Assigning through the property
            // then calls setDirty.
            this.AssociatedDocuments = ((global::ElroLia.AssociatedDocuments[])(arrayList.ToArray(typeof(global::ElroLia.AssociatedDocuments))));
        }
        
        public void RemoveAssociatedDocumentsItem(global::ElroLia.AssociatedDocuments associatedDocuments)
        {
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.RemoveItem(this._associatedDocuments, associatedDocuments);
            // Even when RemoveItem returns the same elements, the array is rebuilt and reassigned,
            // so the property is marked dirty anyway.
            this.AssociatedDocuments = ((global::ElroLia.AssociatedDocuments[])(arrayList.ToArray(typeof(global::ElroLia.AssociatedDocuments))));
        }
        
        public void AddAuditItem(global::ElroLia.Audit audit)
        {
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.MergeItems(this._audit, audit);
            // Same merge, convert and assign sequence as AddAssociatedDocumentsItem, applied to
            // the Audit array.
            this.Audit = ((global::ElroLia.Audit[])(arrayList.ToArray(typeof(global::ElroLia.Audit))));
        }
        
        public void RemoveAuditItem(global::ElroLia.Audit audit)
        {
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.RemoveItem(this._audit, audit);
            this.Audit = ((global::ElroLia.Audit[])(arrayList.ToArray(typeof(global::ElroLia.Audit))));
        }
        
        public void AddServiceDetailsItem(global::ElroLia.ServiceDetails serviceDetails)
        {
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.MergeItems(this._serviceDetails, serviceDetails);
            // The new array replaces the old reference, so earlier copies of ServiceDetails held
            // by callers do not change.
            this.ServiceDetails = ((global::ElroLia.ServiceDetails[])(arrayList.ToArray(typeof(global::ElroLia.ServiceDetails))));
        }
        
        public void RemoveServiceDetailsItem(global::ElroLia.ServiceDetails serviceDetails)
        {
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.RemoveItem(this._serviceDetails, serviceDetails);
            // Reassigning through ServiceDetails rather than _serviceDetails is what records the
            // removal.
            this.ServiceDetails = ((global::ElroLia.ServiceDetails[])(arrayList.ToArray(typeof(global::ElroLia.ServiceDetails))));
        }
        #endregion
    }
    #endregion

    #endregion
}
