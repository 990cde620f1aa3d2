namespace LorveTra
{
    using global::System;
    
    
    /// <summary>
    /// Defines the Resource SoftwarePurchase_R1
    ///  Defines the Software Purchase.
    /// 
    /// A SoftwarePurchases identifies the Software Purchase details, Cost Items, Owning Cost Centers, 
    /// Internal accounting references and ownership details for a given SoftwarePurchase.
    /// </summary>
    [Serializable()]
    public class SoftwarePurchase : BaseResource
    {
        private Audit[] _audit;
        
        private CostItems[] _costItems;
        
        private InternalReference _internalReference;
        
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        
        private ResourceMerge[] _resourceMerge;
        
        private SoftwarePurchaseCostCenterOwnership[] _softwarePurchaseCostCenterOwnership;
        
        private SoftwarePurchaseDetails _softwarePurchaseDetails;
        
        private SoftwarePurchaseOwners[] _softwarePurchaseOwners;
        
        public SoftwarePurchase()
        {
            // Fixed type identifier that tells the server this is a software purchase.
            _resourceTypeGUID = new global::System.Guid("a71f4a08-5e26-4bc7-9af9-a6e678606162");
            // Local time, set only for newly created instances.
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Each display name must match the server's data class name exactly. The populated records
        /// are attached before the cleanup call at the end.
        /// </summary>
        public SoftwarePurchase(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : 
                base(data)
        {
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("LorveTra.Audit"))));
            _costItems = ((CostItems[])(ServiceHelper.PopulateDataClassArray(this, "Cost Items", global::System.Type.GetType("LorveTra.CostItems"))));
            _internalReference = ((InternalReference)(ServiceHelper.PopulateDataClass(this, "Internal Reference", global::System.Type.GetType("LorveTra.InternalReference"))));
            _inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", global::System.Type.GetType("LorveTra.InventoryRulePrerequisite"))));
            _resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", global::System.Type.GetType("LorveTra.ResourceMerge"))));
            _softwarePurchaseCostCenterOwnership = ((SoftwarePurchaseCostCenterOwnership[])(ServiceHelper.PopulateDataClassArray(this, "Software Purchase Cost Center Ownership", global::System.Type.GetType("LorveTra.SoftwarePurchaseCostCenterOwnership"))));
            _softwarePurchaseDetails = ((SoftwarePurchaseDetails)(ServiceHelper.PopulateDataClass(this, "Software Purchase Details", global::System.Type.GetType("LorveTra.SoftwarePurchaseDetails"))));
            _softwarePurchaseOwners = ((SoftwarePurchaseOwners[])(ServiceHelper.PopulateDataClassArray(this, "Software Purchase Owners", global::System.Type.GetType("LorveTra.SoftwarePurchaseOwners"))));
            // Must stay after every populate call.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        /// <summary>
        /// Gets or sets the Audit property value of the SoftwarePurchase_R1 resource.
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
        /// Gets or sets the CostItems property value of the SoftwarePurchase_R1 resource.
        /// Identifies the specific items (document, quantity, cost) that this Software Purchase comprises.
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
                // The dirty key matches the property name so the cost items are saved back.
                this.setDirty("CostItems");
            }
        }
        
        /// <summary>
        /// Rebuilds a typed array from the merged list and assigns it through the property, so the
        /// change is tracked.
        /// </summary>
        public void AddCostItemsItem(CostItems costItems)
        {
            global::System.Collections.ArrayList localList = ServiceHelper.MergeItems(this._costItems, costItems);
            this.CostItems = ((CostItems[])(localList.ToArray(typeof(CostItems))));
        }
        
        /// <summary>
        /// Uses the setter so the removal is marked dirty.
        /// </summary>
        public void RemoveCostItemsItem(CostItems costItems)
        {
            global::System.Collections.ArrayList localList = ServiceHelper.RemoveItem(this._costItems, costItems);
            this.CostItems = ((CostItems[])(localList.ToArray(typeof(CostItems))));
        }
        
        /// <summary>
        /// Gets or sets the InternalReference property value of the SoftwarePurchase_R1 resource.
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
                // Marks the internal reference as changed so it is written back.
                this.setDirty("InternalReference");
            }
        }
        
        /// <summary>
        /// Gets or sets the InventoryRulePrerequisite property value of the SoftwarePurchase_R1 resource.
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
        /// Gets or sets the ResourceMerge property value of the SoftwarePurchase_R1 resource.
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
        /// Gets or sets the SoftwarePurchaseCostCenterOwnership property value of the SoftwarePurchase_R1 resource.
        /// Identifies the percentage ownership of each Cost Center for the Software Purchase.
        /// </summary>
        public SoftwarePurchaseCostCenterOwnership[] SoftwarePurchaseCostCenterOwnership
        {
            get
            {
                return this._softwarePurchaseCostCenterOwnership;
            }
            set
            {
                this._softwarePurchaseCostCenterOwnership = value;
                // The dirty key matches the property name so the ownership entries are saved back.
                this.setDirty("SoftwarePurchaseCostCenterOwnership");
            }
        }
        
        /// <summary>
        /// Assigns through the property so the added ownership entry is marked dirty.
        /// </summary>
        public void AddSoftwarePurchaseCostCenterOwnershipItem(SoftwarePurchaseCostCenterOwnership softwarePurchaseCostCenterOwnership)
        {
            global::System.Collections.ArrayList localList = ServiceHelper.MergeItems(this._softwarePurchaseCostCenterOwnership, softwarePurchaseCostCenterOwnership);
            this.SoftwarePurchaseCostCenterOwnership = ((SoftwarePurchaseCostCenterOwnership[])(localList.ToArray(typeof(SoftwarePurchaseCostCenterOwnership))));
        }
        
        /// <summary>
        /// Uses the setter so the removal is tracked.
        /// </summary>
        public void RemoveSoftwarePurchaseCostCenterOwnershipItem(SoftwarePurchaseCostCenterOwnership softwarePurchaseCostCenterOwnership)
        {
            global::System.Collections.ArrayList localList = ServiceHelper.RemoveItem(this._softwarePurchaseCostCenterOwnership, softwarePurchaseCostCenterOwnership);
            this.SoftwarePurchaseCostCenterOwnership = ((SoftwarePurchaseCostCenterOwnership[])(localList.ToArray(typeof(SoftwarePurchaseCostCenterOwnership))));
        }
        
        /// <summary>
        /// Gets or sets the SoftwarePurchaseDetails property value of the SoftwarePurchase_R1 resource.
        /// Defines the details of the Software Purchase.
        /// </summary>
        public SoftwarePurchaseDetails SoftwarePurchaseDetails
        {
            get
            {
                return this._softwarePurchaseDetails;
            }
            set
            {
                this._softwarePurchaseDetails = value;
                // Marks the purchase details as changed so they are written back.
                this.setDirty("SoftwarePurchaseDetails");
            }
        }
        
        /// <summary>
        /// Gets or sets the SoftwarePurchaseOwners property value of the SoftwarePurchase_R1 resource.
        /// Defines the owners of the Software Purchase Details and manages the Percentage of Ownership.
        /// </summary>
        public SoftwarePurchaseOwners[] SoftwarePurchaseOwners
        {
            get
            {
                return this._softwarePurchaseOwners;
            }
            set
            {
                this._softwarePurchaseOwners = value;
                // The dirty key matches the property name so the owners list is saved back.
                this.setDirty("SoftwarePurchaseOwners");
            }
        }
        
        /// <summary>
        /// Assigns through the property so the new owner is marked dirty.
        /// </summary>
        public void AddSoftwarePurchaseOwnersItem(SoftwarePurchaseOwners softwarePurchaseOwners)
        {
            global::System.Collections.ArrayList localList = ServiceHelper.MergeItems(this._softwarePurchaseOwners, softwarePurchaseOwners);
            this.SoftwarePurchaseOwners = ((SoftwarePurchaseOwners[])(localList.ToArray(typeof(SoftwarePurchaseOwners))));
        }
        
        /// <summary>
        /// Uses the setter so the removal is tracked.
        /// </summary>
        public void RemoveSoftwarePurchaseOwnersItem(SoftwarePurchaseOwners softwarePurchaseOwners)
        {
            global::System.Collections.ArrayList localList = ServiceHelper.RemoveItem(this._softwarePurchaseOwners, softwarePurchaseOwners);
            this.SoftwarePurchaseOwners = ((SoftwarePurchaseOwners[])(localList.ToArray(typeof(SoftwarePurchaseOwners))));
        }
    }
}
