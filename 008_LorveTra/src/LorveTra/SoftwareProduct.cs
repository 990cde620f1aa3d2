namespace LorveTra
{
    using global::System;
    
    
    /// <summary>
    /// Defines the Resource SoftwareProduct_R1
    ///  Identifies Software Product information for a given Software Product.
    /// 
    /// The software product known to the system.
    /// </summary>
    [Serializable()]
    public class SoftwareProduct : BaseResource
    {
        private Audit[] _audit;
        
        private DefaultSoftwareProductPackage _defaultSoftwareProductPackage;
        
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        
        private ProductKnownAs _productKnownAs;
        
        private ResourceMerge[] _resourceMerge;
        
        private SoftwareImage _softwareImage;
        
        private SoftwareProductFilter _softwareProductFilter;
        
        private SoftwareProductLicense _softwareProductLicense;
        
        private SoftwareProductState _softwareProductState;
        
        private SoftwareProductUsage[] _softwareProductUsage;
        
        private SoftwareProductVersion _softwareProductVersion;
        
        public SoftwareProduct()
        {
            // Fixed type identifier for this resource type. It differs from every other class
            // here.
            _resourceTypeGUID = new global::System.Guid("7b314570-02d7-4111-ab39-adaa59047d2d");
            // Local time, set only for newly created instances.
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// Some server names here have no spaces, such as "ProductKnownAs" and
        /// "SoftwareProductFilter". They must be kept exactly as written.
        /// </summary>
        public SoftwareProduct(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : 
                base(data)
        {
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("LorveTra.Audit"))));
            // Single-valued data classes use PopulateDataClass. Array-valued ones use
            // PopulateDataClassArray, and the cast has to match the helper used.
            _defaultSoftwareProductPackage = ((DefaultSoftwareProductPackage)(ServiceHelper.PopulateDataClass(this, "Default Software Product Package", global::System.Type.GetType("LorveTra.DefaultSoftwareProductPackage"))));
            _inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", global::System.Type.GetType("LorveTra.InventoryRulePrerequisite"))));
            _productKnownAs = ((ProductKnownAs)(ServiceHelper.PopulateDataClass(this, "ProductKnownAs", global::System.Type.GetType("LorveTra.ProductKnownAs"))));
            _resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", global::System.Type.GetType("LorveTra.ResourceMerge"))));
            _softwareImage = ((SoftwareImage)(ServiceHelper.PopulateDataClass(this, "Software Image", global::System.Type.GetType("LorveTra.SoftwareImage"))));
            _softwareProductFilter = ((SoftwareProductFilter)(ServiceHelper.PopulateDataClass(this, "SoftwareProductFilter", global::System.Type.GetType("LorveTra.SoftwareProductFilter"))));
            _softwareProductLicense = ((SoftwareProductLicense)(ServiceHelper.PopulateDataClass(this, "Software Product License", global::System.Type.GetType("LorveTra.SoftwareProductLicense"))));
            _softwareProductState = ((SoftwareProductState)(ServiceHelper.PopulateDataClass(this, "Software Product State", global::System.Type.GetType("LorveTra.SoftwareProductState"))));
            _softwareProductUsage = ((SoftwareProductUsage[])(ServiceHelper.PopulateDataClassArray(this, "Software Product Usage", global::System.Type.GetType("LorveTra.SoftwareProductUsage"))));
            _softwareProductVersion = ((SoftwareProductVersion)(ServiceHelper.PopulateDataClass(this, "Software Product Version", global::System.Type.GetType("LorveTra.SoftwareProductVersion"))));
            // Must run after all the populate calls above.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        /// <summary>
        /// Gets or sets the Audit property value of the SoftwareProduct_R1 resource.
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
        /// Gets or sets the DefaultSoftwareProductPackage property value of the SoftwareProduct_R1 resource.
        /// Describes the Software Product.
        /// </summary>
        public DefaultSoftwareProductPackage DefaultSoftwareProductPackage
        {
            get
            {
                return this._defaultSoftwareProductPackage;
            }
            set
            {
                this._defaultSoftwareProductPackage = value;
                // The dirty key matches the property name so a save picks up this change.
                this.setDirty("DefaultSoftwareProductPackage");
            }
        }
        
        /// <summary>
        /// Gets or sets the InventoryRulePrerequisite property value of the SoftwareProduct_R1 resource.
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
        /// Gets or sets the ProductKnownAs property value of the SoftwareProduct_R1 resource.
        /// Defines an Additional Name by which this Software Product is know.
        /// </summary>
        public ProductKnownAs ProductKnownAs
        {
            get
            {
                return this._productKnownAs;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Gets or sets the ResourceMerge property value of the SoftwareProduct_R1 resource.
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
        /// Gets or sets the SoftwareImage property value of the SoftwareProduct_R1 resource.
        /// Configuration management data for a software image in the Deployment Solution label-safe format.
        /// 
        /// This image represents the complete software product configuration.
        /// </summary>
        public SoftwareImage SoftwareImage
        {
            get
            {
                return this._softwareImage;
            }
            set
            {
                this._softwareImage = value;
                // Marks the image record as changed so it is written back.
                this.setDirty("SoftwareImage");
            }
        }
        
        /// <summary>
        /// Gets or sets the SoftwareProductFilter property value of the SoftwareProduct_R1 resource.
        /// Identifies special attributes of the Software Product being inventoried.
        /// </summary>
        public SoftwareProductFilter SoftwareProductFilter
        {
            get
            {
                return this._softwareProductFilter;
            }
            set
            {
                this._softwareProductFilter = value;
                // Marks the filter record as changed so it is written back.
                this.setDirty("SoftwareProductFilter");
            }
        }
        
        /// <summary>
        /// Gets or sets the SoftwareProductLicense property value of the SoftwareProduct_R1 resource.
        /// Identifies any Software License this Software Product may be based on.
        /// </summary>
        public SoftwareProductLicense SoftwareProductLicense
        {
            get
            {
                return this._softwareProductLicense;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Gets or sets the SoftwareProductState property value of the SoftwareProduct_R1 resource.
        /// Identifies the Software Product Lifecycle State of the Software Product.
        /// </summary>
        public SoftwareProductState SoftwareProductState
        {
            get
            {
                return this._softwareProductState;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Gets or sets the SoftwareProductUsage property value of the SoftwareProduct_R1 resource.
        /// Identifies the legal Software License the Software Product is authorized to use.
        /// </summary>
        public SoftwareProductUsage[] SoftwareProductUsage
        {
            get
            {
                return this._softwareProductUsage;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Gets or sets the SoftwareProductVersion property value of the SoftwareProduct_R1 resource.
        /// Identifies the actual Software Version for an installation.
        /// </summary>
        public SoftwareProductVersion SoftwareProductVersion
        {
            get
            {
                return this._softwareProductVersion;
            }
            set
            {
                this._softwareProductVersion = value;
                // Marks the version record as changed so it is written back.
                this.setDirty("SoftwareProductVersion");
            }
        }
    }
}
