namespace LorveTra
{
    using global::System;
    
    
    /// <summary>
    /// Defines the Resource SoftwareRelease_R1
    ///  Identifies a specific release of a Software Product and contains an entry for each separate 
    /// release of the software.
    /// </summary>
    [Serializable()]
    public class SoftwareRelease : BaseResource
    {
        private AgentDiscoveryDetails _agentDiscoveryDetails;
        
        private Audit[] _audit;
        
        private DataProvider[] _dataProvider;
        
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        
        private ResourceMerge[] _resourceMerge;
        
        private D_SoftwareComponent _softwareComponent;
        
        private SoftwareComponentState _softwareComponentState;
        
        private SoftwareDependency[] _softwareDependency;
        
        private SoftwareImage _softwareImage;
        
        private D_SoftwareRelease _softwareRelease;
        
        private SoftwareReleasePlatform _softwareReleasePlatform;
        
        private VersionKnownAs[] _versionKnownAs;
        
        public SoftwareRelease()
        {
            // Fixed type identifier that tells the server this is a software release.
            _resourceTypeGUID = new global::System.Guid("e52ae490-fa9c-45de-b22e-47b7e9fb34b7");
            // Local time, set only for newly created instances.
            this.CreateDate = global::System.DateTime.Now;
        }
        
        /// <summary>
        /// The server names "Software Component" and "Software Release" load into the D_ prefixed
        /// classes. The type-name strings must use those D_ names for Type.GetType to find them.
        /// </summary>
        public SoftwareRelease(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : 
                base(data)
        {
            _agentDiscoveryDetails = ((AgentDiscoveryDetails)(ServiceHelper.PopulateDataClass(this, "Agent Discovery Details", global::System.Type.GetType("LorveTra.AgentDiscoveryDetails"))));
            _audit = ((Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("LorveTra.Audit"))));
            _dataProvider = ((DataProvider[])(ServiceHelper.PopulateDataClassArray(this, "Data Provider", global::System.Type.GetType("LorveTra.DataProvider"))));
            _inventoryRulePrerequisite = ((InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", global::System.Type.GetType("LorveTra.InventoryRulePrerequisite"))));
            _resourceMerge = ((ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", global::System.Type.GetType("LorveTra.ResourceMerge"))));
            // The field is named _softwareComponent, but its type and property are
            // D_SoftwareComponent. The name string stays the server's "Software Component".
            _softwareComponent = ((D_SoftwareComponent)(ServiceHelper.PopulateDataClass(this, "Software Component", global::System.Type.GetType("LorveTra.D_SoftwareComponent"))));
            _softwareComponentState = ((SoftwareComponentState)(ServiceHelper.PopulateDataClass(this, "Software Component State", global::System.Type.GetType("LorveTra.SoftwareComponentState"))));
            _softwareDependency = ((SoftwareDependency[])(ServiceHelper.PopulateDataClassArray(this, "Software Dependency", global::System.Type.GetType("LorveTra.SoftwareDependency"))));
            _softwareImage = ((SoftwareImage)(ServiceHelper.PopulateDataClass(this, "Software Image", global::System.Type.GetType("LorveTra.SoftwareImage"))));
            _softwareRelease = ((D_SoftwareRelease)(ServiceHelper.PopulateDataClass(this, "Software Release", global::System.Type.GetType("LorveTra.D_SoftwareRelease"))));
            _softwareReleasePlatform = ((SoftwareReleasePlatform)(ServiceHelper.PopulateDataClass(this, "Software Release Platform", global::System.Type.GetType("LorveTra.SoftwareReleasePlatform"))));
            // "VersionKnownAs" has no spaces and must match the server's name as written.
            _versionKnownAs = ((VersionKnownAs[])(ServiceHelper.PopulateDataClassArray(this, "VersionKnownAs", global::System.Type.GetType("LorveTra.VersionKnownAs"))));
            // Must run after all the populate calls above.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        
        /// <summary>
        /// Gets or sets the AgentDiscoveryDetails property value of the SoftwareRelease_R1 resource.
        /// Identifies implementation parameters for the specific Release Piece.
        /// </summary>
        public AgentDiscoveryDetails AgentDiscoveryDetails
        {
            get
            {
                return this._agentDiscoveryDetails;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Gets or sets the Audit property value of the SoftwareRelease_R1 resource.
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
        /// Gets or sets the DataProvider property value of the SoftwareRelease_R1 resource.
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
                // The dirty key matches the property name so the providers list is saved back.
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
        /// Gets or sets the InventoryRulePrerequisite property value of the SoftwareRelease_R1 resource.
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
        /// Gets or sets the ResourceMerge property value of the SoftwareRelease_R1 resource.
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
        /// Gets or sets the SoftwareComponent property value of the SoftwareRelease_R1 resource.
        /// Defines an Installable component of this release.
        /// </summary>
        public D_SoftwareComponent D_SoftwareComponent
        {
            get
            {
                return this._softwareComponent;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Gets or sets the SoftwareComponentState property value of the SoftwareRelease_R1 resource.
        /// Identifies the Lifecycle State of the Software Component.
        /// </summary>
        public SoftwareComponentState SoftwareComponentState
        {
            get
            {
                return this._softwareComponentState;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Gets or sets the SoftwareDependency property value of the SoftwareRelease_R1 resource.
        /// Indicates that one Software Release requires another software release to install (1 to many items).
        /// </summary>
        public SoftwareDependency[] SoftwareDependency
        {
            get
            {
                return this._softwareDependency;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Gets or sets the SoftwareImage property value of the SoftwareRelease_R1 resource.
        /// Configuration management data for a software image in the Deployment Solution label-safe format.
        /// 
        /// This image represents the configuration for the software release.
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
        /// Gets or sets the SoftwareRelease property value of the SoftwareRelease_R1 resource.
        /// Defines a unique release of a given software product.
        /// </summary>
        public D_SoftwareRelease D_SoftwareRelease
        {
            get
            {
                return this._softwareRelease;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Gets or sets the SoftwareReleasePlatform property value of the SoftwareRelease_R1 resource.
        /// Identifies the Operating System upon which the Software Release is installed.
        /// </summary>
        public SoftwareReleasePlatform SoftwareReleasePlatform
        {
            get
            {
                return this._softwareReleasePlatform;
            }
            set
            {
                this._softwareReleasePlatform = value;
                // Marks the platform record as changed so it is written back.
                this.setDirty("SoftwareReleasePlatform");
            }
        }
        
        /// <summary>
        /// Gets or sets the VersionKnownAs property value of the SoftwareRelease_R1 resource.
        /// Defines an Additional Name by which this Software Release is know.
        /// </summary>
        public VersionKnownAs[] VersionKnownAs
        {
            get
            {
                return this._versionKnownAs;
            }
            set
            {
            }
        }
    }
}
