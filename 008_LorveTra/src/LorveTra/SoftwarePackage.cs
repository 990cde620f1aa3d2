namespace LorveTra
{
    using global::System;
    
    
    /// <summary>
    /// Defines the Resource SoftwarePackage_R1
    ///  Identifies special attributes of the Software Package being inventoried.
    /// 
    /// Identifies the Software Package known to CMDB. A Software Package defines the installable software 
    /// required to support installing a Software Product and provides audit controls.
    /// </summary>
    [Serializable()]
    public class SoftwarePackage : BaseResource
    {
        private Audit[] _audit;
        
        private DataProvider[] _dataProvider;
        
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        
        private ResourceMerge[] _resourceMerge;
        
        public SoftwarePackage()
        {
            // Fixed type identifier that tells the server which resource type this object is. It
            // must stay unique among the resource classes.
            _resourceTypeGUID = new global::System.Guid("d109f74c-0d56-400d-b213-c62d71d1eefc");
            // Local time, set only for newly created instances.
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Each name string must match the server's data class name exactly. Single-valued and
        /// array data classes use different populate helpers.
        /// </summary>
        public SoftwarePackage(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : 
                base(data)
        {
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("LorveTra.Audit"))));
            _dataProvider = ((DataProvider[])(ServiceHelper.PopulateDataClassArray(this, "Data Provider", global::System.Type.GetType("LorveTra.DataProvider"))));
            _inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", global::System.Type.GetType("LorveTra.InventoryRulePrerequisite"))));
            _resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", global::System.Type.GetType("LorveTra.ResourceMerge"))));
            // Must stay last, after every data class has been read.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        /// <summary>
        /// Gets or sets the Audit property value of the SoftwarePackage_R1 resource.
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
        /// Gets or sets the DataProvider property value of the SoftwarePackage_R1 resource.
        /// Lists data discovery providers available for this element.
        /// </summary>
        public DataProvider[] DataProvider
        {
            get
            {
                return this._dataProvider;
            }
            set
            {
                this._dataProvider = value;
                // The dirty key matches the property name so the change can be saved back.
                this.setDirty("DataProvider");
            }
        }
        
        /// <summary>
        /// Assigns through the property so the addition is marked dirty.
        /// </summary>
        public void AddDataProviderItem(DataProvider dataProvider)
        {
            global::System.Collections.ArrayList localList = ServiceHelper.MergeItems(this._dataProvider, dataProvider);
            this.DataProvider = ((DataProvider[])(localList.ToArray(typeof(DataProvider))));
        }
        
        /// <summary>
        /// Uses the setter so the removal is tracked.
        /// </summary>
        public void RemoveDataProviderItem(DataProvider dataProvider)
        {
            global::System.Collections.ArrayList localList = ServiceHelper.RemoveItem(this._dataProvider, dataProvider);
            this.DataProvider = ((DataProvider[])(localList.ToArray(typeof(DataProvider))));
        }
        
        /// <summary>
        /// Gets or sets the InventoryRulePrerequisite property value of the SoftwarePackage_R1 resource.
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
        /// Gets or sets the ResourceMerge property value of the SoftwarePackage_R1 resource.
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
