namespace LorveTra
{
    using global::System;
    
    
    /// <summary>
    /// Defines the Resource SoftwareType_R1 A Software Product is classified for general purpose by the 
    /// Software Type.
    /// 
    /// Identifies the category of software.
    /// </summary>
    [Serializable()]
    public class SoftwareType : BaseResource
    {
        private Audit[] _audit;
        
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        
        private ResourceMerge[] _resourceMerge;
        
        public SoftwareType()
        {
            // Fixed type identifier that tells the server this is a software type.
            _resourceTypeGUID = new global::System.Guid("5acde8c3-a175-4718-9b61-ca94c0d0b2ba");
            // Local time, set only for newly created instances.
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Loads only the data classes shared by all these resources. Each name must match the
        /// server's name exactly.
        /// </summary>
        public SoftwareType(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : 
                base(data)
        {
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("LorveTra.Audit"))));
            _inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", global::System.Type.GetType("LorveTra.InventoryRulePrerequisite"))));
            _resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", global::System.Type.GetType("LorveTra.ResourceMerge"))));
            // Must stay after the populate calls.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        /// <summary>
        /// Gets or sets the Audit property value of the SoftwareType_R1 resource.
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
        /// Gets or sets the InventoryRulePrerequisite property value of the SoftwareType_R1 resource.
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
        /// Gets or sets the ResourceMerge property value of the SoftwareType_R1 resource.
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
    }
}
