/*
 * Wraps a BaseResource describing a scanner, holding twelve data classes: seven single objects and
 * five arrays. The ResourceData constructor loads every field through ServiceHelper by its display
 * label, then calls RemoveDataClassesByResource once at the end. Nine properties store the
 * assigned value and call setDirty with the property name. AssetMergeEvent, BarcodeAudit and
 * BarcodeScanner keep whatever was loaded, because their setters ignore assignments. Audit,
 * CostCenterOwnership, CostItems and OwnershipDetails also have Add/Remove pairs. Each pair
 * rebuilds the whole array through ServiceHelper and assigns it back through the setter, so the
 * change is marked dirty.
 */
namespace ElroLia
{
    using global::System;
    using Alvovio.Workflow.Wrappers;
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System.Collections;
    
    
    
    #region Component ElroLia.Scanner
    #region Data Class File
    /// <summary>
    /// Scanner Data Class
    /// </summary>
    [Serializable()]
        public class Scanner : global::ElroLia.BaseResource
    {
		#region Private member variables
		/// <summary>
		/// Single-valued fields like this one hold one object or null; the fields typed as arrays
		/// hold repeated data classes of that type.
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
		#endregion
        
		#region Constructor
		/// <summary>
		/// Used for a new scanner: the GUID fixes the resource type, and CreateDate takes local
		/// time from DateTime.Now. No data class field is set, so all twelve start as null.
		/// </summary>
		public Scanner()
        {
            this._resourceTypeGUID = new global::System.Guid("d05fe2ce-4ff2-41cf-9112-ac5fc31d41f1");
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Initializes from an existing imported ResourceData.
        /// </summary>
        public Scanner(Alvovio.Workflow.Core.ResourceModelService.ResourceData data) : base(data)
        {
            // Each field is loaded by its label with spaces, while setDirty later uses the
            // property name without them. For example, this field loads from "Accounting
            // Information" but is marked as "AccountingInformation".
            this._accountingInformation = ((global::ElroLia.AccountingInformation)(global::ElroLia.ServiceHelper.PopulateDataClass(this, "Accounting Information", typeof(global::ElroLia.AccountingInformation))));
            // Array fields use PopulateDataClassArray and single fields use PopulateDataClass. The
            // explicit cast throws InvalidCastException if the returned object is not the declared
            // type, and passes null through.
            this._assetMergeEvent = ((global::ElroLia.AssetMergeEvent[])(global::ElroLia.ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", typeof(global::ElroLia.AssetMergeEvent))));
            this._audit = ((global::ElroLia.Audit[])(global::ElroLia.ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(global::ElroLia.Audit))));
            this._barcodeAudit = ((global::ElroLia.BarcodeAudit[])(global::ElroLia.ServiceHelper.PopulateDataClassArray(this, "Barcode Audit", typeof(global::ElroLia.BarcodeAudit))));
            this._barcodeScanner = ((global::ElroLia.BarcodeScanner)(global::ElroLia.ServiceHelper.PopulateDataClass(this, "Barcode Scanner", typeof(global::ElroLia.BarcodeScanner))));
            this._comment = ((global::ElroLia.Comment)(global::ElroLia.ServiceHelper.PopulateDataClass(this, "Comment", typeof(global::ElroLia.Comment))));
            this._costCenterOwnership = ((global::ElroLia.CostCenterOwnership[])(global::ElroLia.ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", typeof(global::ElroLia.CostCenterOwnership))));
            this._costItems = ((global::ElroLia.CostItems[])(global::ElroLia.ServiceHelper.PopulateDataClassArray(this, "Cost Items", typeof(global::ElroLia.CostItems))));
            this._identity = ((global::ElroLia.Identity)(global::ElroLia.ServiceHelper.PopulateDataClass(this, "Identity", typeof(global::ElroLia.Identity))));
            this._manufacturer = ((global::ElroLia.Manufacturer)(global::ElroLia.ServiceHelper.PopulateDataClass(this, "Manufacturer", typeof(global::ElroLia.Manufacturer))));
            this._ownershipDetails = ((global::ElroLia.OwnershipDetails[])(global::ElroLia.ServiceHelper.PopulateDataClassArray(this, "Ownership Details", typeof(global::ElroLia.OwnershipDetails))));
            this._serialNumber = ((global::ElroLia.SerialNumber)(global::ElroLia.ServiceHelper.PopulateDataClass(this, "Serial Number", typeof(global::ElroLia.SerialNumber))));
            // Called once, after all twelve fields have been read from this resource; any new
            // Populate call belongs above it to keep that order.
            global::ElroLia.ServiceHelper.RemoveDataClassesByResource(this);
        }
		#endregion
		
		#region Public Properties
        // This property will be available for copmonent implementation
        public global::ElroLia.AccountingInformation AccountingInformation
        {
            get
            {
                return this._accountingInformation;
            }
            set
            {
                // Stores first, then calls setDirty, so a null value is recorded as a change like
                // any other.
                this._accountingInformation = value;
				this.setDirty("AccountingInformation");
            }
        }

        // This property will be available for copmonent implementation
        public global::ElroLia.AssetMergeEvent[] AssetMergeEvent
        {
            get
            {
                return this._assetMergeEvent;
            }
            // The setter body is empty. An assignment compiles but is dropped, and the property
            // keeps what the loading constructor read; no Add or Remove method exists for this
            // array either.
            set
            {
				//The parent data class already inherit its attachment's reference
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
        public global::ElroLia.BarcodeAudit[] BarcodeAudit
        {
            get
            {
                return this._barcodeAudit;
            }
            // Empty setter, as with AssetMergeEvent: assigning has no effect and nothing is marked
            // dirty.
            set
            {
				//The parent data class already inherit its attachment's reference
            }
        }

        // This property will be available for copmonent implementation
        public global::ElroLia.BarcodeScanner BarcodeScanner
        {
            get
            {
                return this._barcodeScanner;
            }
            // Assignments are discarded; the only way this property gets a value is the loading
            // constructor.
            set
            {
				//The parent data class already inherit its attachment's reference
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
        public global::ElroLia.CostCenterOwnership[] CostCenterOwnership
        {
            get
            {
                // Returns the stored array itself. Editing its elements in place does not call
                // setDirty, so assign a new array or use the Add/Remove methods to have the change
                // marked.
                return this._costCenterOwnership;
            }
            set
            {
                this._costCenterOwnership = value;
				this.setDirty("CostCenterOwnership");
            }
        }

        // This property will be available for copmonent implementation
        public global::ElroLia.CostItems[] CostItems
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

        // This property will be available for copmonent implementation
        public global::ElroLia.Identity Identity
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

        // This property will be available for copmonent implementation
        public global::ElroLia.Manufacturer Manufacturer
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

        // This property will be available for copmonent implementation
        public global::ElroLia.OwnershipDetails[] OwnershipDetails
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

        // This property will be available for copmonent implementation
        public global::ElroLia.SerialNumber SerialNumber
        {
            get
            {
                return this._serialNumber;
            }
            set
            {
                this._serialNumber = value;
				this.setDirty("SerialNumber");
            }
        }
		#endregion
		
		#region Public Methods
		
        /// <summary>
        /// Passes the field, not the property, to MergeItems. Whether a null array or an item
        /// already present is accepted is decided there.
        /// </summary>
        public void AddAuditItem(global::ElroLia.Audit audit)
        {
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.MergeItems(this._audit, audit);
            // ToArray(typeof(Audit)) copies the merged list into a new Audit array and throws
            // InvalidCastException if an element is not an Audit. The setter then marks Audit
            // dirty.
            this.Audit = ((global::ElroLia.Audit[])(arrayList.ToArray(typeof(global::ElroLia.Audit))));
        }
        
        public void RemoveAuditItem(global::ElroLia.Audit audit)
        {
            // RemoveItem also receives the raw field; what happens when the item is absent is
            // decided by ServiceHelper, and the result is still reassigned and marked dirty.
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.RemoveItem(this._audit, audit);
            this.Audit = ((global::ElroLia.Audit[])(arrayList.ToArray(typeof(global::ElroLia.Audit))));
        }
        
        /// <summary>
        /// Same merge-then-assign pattern as AddAuditItem. Only arrays with working setters have
        /// these pairs, because an empty setter would drop the rebuilt array.
        /// </summary>
        public void AddCostCenterOwnershipItem(global::ElroLia.CostCenterOwnership costCenterOwnership)
        {
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.MergeItems(this._costCenterOwnership, costCenterOwnership);
            this.CostCenterOwnership = ((global::ElroLia.CostCenterOwnership[])(arrayList.ToArray(typeof(global::ElroLia.CostCenterOwnership))));
        }
        
        public void RemoveCostCenterOwnershipItem(global::ElroLia.CostCenterOwnership costCenterOwnership)
        {
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.RemoveItem(this._costCenterOwnership, costCenterOwnership);
            // Reassigning through CostCenterOwnership rather than the field is what records the
            // removal.
            this.CostCenterOwnership = ((global::ElroLia.CostCenterOwnership[])(arrayList.ToArray(typeof(global::ElroLia.CostCenterOwnership))));
        }
        
        public void AddCostItemsItem(global::ElroLia.CostItems costItems)
        {
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.MergeItems(this._costItems, costItems);
            // The new array replaces the old reference, so callers still holding the previous
            // CostItems array see no change.
            this.CostItems = ((global::ElroLia.CostItems[])(arrayList.ToArray(typeof(global::ElroLia.CostItems))));
        }
        
        public void RemoveCostItemsItem(global::ElroLia.CostItems costItems)
        {
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.RemoveItem(this._costItems, costItems);
            this.CostItems = ((global::ElroLia.CostItems[])(arrayList.ToArray(typeof(global::ElroLia.CostItems))));
        }
        
        public void AddOwnershipDetailsItem(global::ElroLia.OwnershipDetails ownershipDetails)
        {
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.MergeItems(this._ownershipDetails, ownershipDetails);
            // The typed ToArray is needed because the property is declared as OwnershipDetails[],
            // and the plain ArrayList result cannot be assigned to it.
            this.OwnershipDetails = ((global::ElroLia.OwnershipDetails[])(arrayList.ToArray(typeof(global::ElroLia.OwnershipDetails))));
        }
        
        public void RemoveOwnershipDetailsItem(global::ElroLia.OwnershipDetails ownershipDetails)
        {
            global::System.Collections.ArrayList arrayList = global::ElroLia.ServiceHelper.RemoveItem(this._ownershipDetails, ownershipDetails);
            // Last of the four Remove methods; each follows the same RemoveItem, ToArray, setter
            // sequence, so a change to the pattern must be applied to all of them.
            this.OwnershipDetails = ((global::ElroLia.OwnershipDetails[])(arrayList.ToArray(typeof(global::ElroLia.OwnershipDetails))));
        }
        #endregion
    }
    #endregion

    #endregion
}
