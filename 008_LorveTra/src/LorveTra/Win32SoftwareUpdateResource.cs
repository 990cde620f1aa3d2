/*
 * Wraps a software update resource as a serializable object with twenty data members, most read
 * once from service data and fixed afterwards. The data constructor hands the record to the base
 * class, then loads each member by label and runtime type: single objects through
 * PopulateDataClass and collections through PopulateDataClassArray. It finishes with the removal
 * call. Only DataProvider, SoftwareImage and D_SoftwareUpdateCategory accept new values; their
 * setters store the value and report the property name to setDirty. The add and remove helpers for
 * DataProvider rebuild the array and assign it through that setter.
 */
using System;
using JalteZa.Framework;

namespace LorveTra
{
	/// <summary>
	/// Resource to represent a Software Update in Resource Manager 711
	/// </summary>
	[global::System.SerializableAttribute()]
    public class Win32SoftwareUpdateResource : BaseResource
    {
		/// <summary>
		/// Each field holds one loaded member; fields drop the D_ prefix their types carry, so
		/// _softwareComponent backs the D_SoftwareComponent property.
		/// </summary>
		private AgentDiscoveryDetails _agentDiscoveryDetails;
		private Audit[] _audit;
		private DataProvider[] _dataProvider;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private PMSeverityRating[] _pMSeverityRating;
		private PMUpdatePrerequisiteCollection _pMUpdatePrerequisiteCollection;
		private ProviderReference[] _providerReference;
		private ResourceMerge[] _resourceMerge;
		private D_SoftwareComponent _softwareComponent;
		private SoftwareComponentState _softwareComponentState;
		private SoftwareDependency[] _softwareDependency;
		private SoftwareImage _softwareImage;
		private D_SoftwareUpdate[] _softwareUpdate;
		private D_SoftwareUpdateCategory _softwareUpdateCategory;
		private SoftwareUpdateDownload[] _softwareUpdateDownload;
		private SoftwareUpdateDownloadRequest[] _softwareUpdateDownloadRequest;
		private SoftwareUpdateInstallationType _softwareUpdateInstallationType;
		private SoftwareUpdateRecommendedCommandline _softwareUpdateRecommendedCommandline;
		private SoftwareUpdateTaskRevision[] _softwareUpdateTaskRevision;
		private VersionKnownAs[] _versionKnownAs;
		
        /// <summary>
        /// A new instance gets only the fixed type identifier and local creation time; every member
        /// stays null, and with the discarding setters most of them can never be filled on such an
        /// instance.
        /// </summary>
        public Win32SoftwareUpdateResource()
        {
            _resourceTypeGUID = new global::System.Guid("77de6da2-5213-4647-aaaa-5728557dc549");
            CreateDate = global::System.DateTime.Now;
        }
        
        public Win32SoftwareUpdateResource(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data)
            : base(data)
        {
			// The cast must match the helper: any non-null result of the wrong shape, such as an
			// array cast to a single class, throws InvalidCastException and aborts construction.
			_agentDiscoveryDetails = (AgentDiscoveryDetails)ServiceHelper.PopulateDataClass(this, "Agent Discovery Details", Type.GetType("LorveTra.AgentDiscoveryDetails")); 
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit")); 
			_dataProvider = (DataProvider[])ServiceHelper.PopulateDataClassArray(this, "Data Provider", Type.GetType("LorveTra.DataProvider")); 
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite")); 
			_pMSeverityRating = (PMSeverityRating[])ServiceHelper.PopulateDataClassArray(this, "PM Severity Rating", Type.GetType("LorveTra.PMSeverityRating")); 
			_pMUpdatePrerequisiteCollection = (PMUpdatePrerequisiteCollection)ServiceHelper.PopulateDataClass(this, "PM Update Prerequisite Collection", Type.GetType("LorveTra.PMUpdatePrerequisiteCollection")); 
			_providerReference = (ProviderReference[])ServiceHelper.PopulateDataClassArray(this, "Provider Reference", Type.GetType("LorveTra.ProviderReference")); 
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge")); 
			// The label stays "Software Component" while the type name carries the D_ prefix, so
			// labels are matched as written, not derived from type names.
			_softwareComponent = (D_SoftwareComponent)ServiceHelper.PopulateDataClass(this, "Software Component", Type.GetType("LorveTra.D_SoftwareComponent")); 
			_softwareComponentState = (SoftwareComponentState)ServiceHelper.PopulateDataClass(this, "Software Component State", Type.GetType("LorveTra.SoftwareComponentState")); 
			_softwareDependency = (SoftwareDependency[])ServiceHelper.PopulateDataClassArray(this, "Software Dependency", Type.GetType("LorveTra.SoftwareDependency")); 
			_softwareImage = (SoftwareImage)ServiceHelper.PopulateDataClass(this, "Software Image", Type.GetType("LorveTra.SoftwareImage")); 
			_softwareUpdate = (D_SoftwareUpdate[])ServiceHelper.PopulateDataClassArray(this, "Software Update", Type.GetType("LorveTra.D_SoftwareUpdate")); 
			_softwareUpdateCategory = (D_SoftwareUpdateCategory)ServiceHelper.PopulateDataClass(this, "Software Update Category", Type.GetType("LorveTra.D_SoftwareUpdateCategory")); 
			_softwareUpdateDownload = (SoftwareUpdateDownload[])ServiceHelper.PopulateDataClassArray(this, "Software Update Download", Type.GetType("LorveTra.SoftwareUpdateDownload")); 
			_softwareUpdateDownloadRequest = (SoftwareUpdateDownloadRequest[])ServiceHelper.PopulateDataClassArray(this, "Software Update Download Request", Type.GetType("LorveTra.SoftwareUpdateDownloadRequest")); 
			_softwareUpdateInstallationType = (SoftwareUpdateInstallationType)ServiceHelper.PopulateDataClass(this, "Software Update Installation Type", Type.GetType("LorveTra.SoftwareUpdateInstallationType")); 
			_softwareUpdateRecommendedCommandline = (SoftwareUpdateRecommendedCommandline)ServiceHelper.PopulateDataClass(this, "Software Update Recommended Commandline", Type.GetType("LorveTra.SoftwareUpdateRecommendedCommandline")); 
			_softwareUpdateTaskRevision = (SoftwareUpdateTaskRevision[])ServiceHelper.PopulateDataClassArray(this, "Software Update Task Revision", Type.GetType("LorveTra.SoftwareUpdateTaskRevision")); 
			// This label has no spaces, unlike most others here, and is passed exactly as written.
			_versionKnownAs = (VersionKnownAs[])ServiceHelper.PopulateDataClassArray(this, "VersionKnownAs", Type.GetType("LorveTra.VersionKnownAs")); 
			//Clean up references to Revisions to prevent return with a Save
			ServiceHelper.RemoveDataClassesByResource(this);
        }
		
        public AgentDiscoveryDetails AgentDiscoveryDetails
		{
			get { return _agentDiscoveryDetails; }
			// Like every setter here except those of DataProvider, SoftwareImage and
			// D_SoftwareUpdateCategory, this one discards the assigned value.
			set {}
		} 
		
        public Audit[] Audit
		{
			get { return _audit; }
			set {}
		} 
		
        public DataProvider[] DataProvider
		{
			get { return _dataProvider; }
			set 
			{
				_dataProvider = value;
				// setDirty receives the property name, not the spaced label used when loading, so
				// the two strings differ.
				setDirty("DataProvider");
			}
		} 

		/// <summary>
		/// This method adds a new instance of a DataProvider class to the DataProvider array.
		/// </summary>
		/// <param name="dataProvider">Newly created DataProvider to add to the resource.</param>
		public void AddDataProviderItem(DataProvider dataProvider)
		{
			// The current field is passed as is, so on an instance from the parameterless
			// constructor MergeItems receives null as the existing array.
			global::System.Collections.ArrayList list = ServiceHelper.MergeItems(_dataProvider, dataProvider);
			// ToArray builds a new typed array, so a caller holding the array from an earlier get
			// keeps the old contents; assigning through the property rather than the field is what
			// triggers setDirty.
			this.DataProvider = (DataProvider[])list.ToArray(typeof(DataProvider));
		}
		
		/// <summary>
		/// This method removes an instance of the DataProvider class from the DataProvider array.
		/// </summary>
		/// <param name="dataProvider">Specific instance of DataProvider to remove from the resource.</param>
		public void RemoveDataProviderItem(DataProvider dataProvider)
		{
			// RemoveItem gets the current field and the item, and returns an ArrayList that
			// becomes the new array.
			global::System.Collections.ArrayList list = ServiceHelper.RemoveItem(_dataProvider, dataProvider);
			// The result replaces the field through the setter, so a removal marks DataProvider
			// dirty just as an addition does.
			this.DataProvider = (DataProvider[])list.ToArray(typeof(DataProvider));
		}
		
        public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get { return _inventoryRulePrerequisite; }
			set {}
		} 
		
        public PMSeverityRating[] PMSeverityRating
		{
			get { return _pMSeverityRating; }
			set {}
		} 
		
        public PMUpdatePrerequisiteCollection PMUpdatePrerequisiteCollection
		{
			get { return _pMUpdatePrerequisiteCollection; }
			set {}
		} 
		
        public ProviderReference[] ProviderReference
		{
			get { return _providerReference; }
			set {}
		} 
		
        public ResourceMerge[] ResourceMerge
		{
			get { return _resourceMerge; }
			set {}
		} 
		
        /// <summary>
        /// The property keeps the type's D_ name while its field does not; renaming either side
        /// does not change the label used at load time.
        /// </summary>
        public D_SoftwareComponent D_SoftwareComponent
		{
			get { return _softwareComponent; }
			set {}
		} 
		
        public SoftwareComponentState SoftwareComponentState
		{
			get { return _softwareComponentState; }
			set {}
		} 
		
        public SoftwareDependency[] SoftwareDependency
		{
			get { return _softwareDependency; }
			set {}
		} 
		
        public SoftwareImage SoftwareImage
		{
			get { return _softwareImage; }
			set 
			{
				// Unlike most single-valued members, SoftwareImage can be replaced after loading;
				// the new reference is stored and reported to setDirty.
				_softwareImage = value;
				setDirty("SoftwareImage");
			}
		} 
		
        public D_SoftwareUpdate[] D_SoftwareUpdate
		{
			// D_SoftwareUpdate is a collection while D_SoftwareUpdateCategory below is a single
			// object, so they load through different helpers.
			get { return _softwareUpdate; }
			set {}
		} 
		
        public D_SoftwareUpdateCategory D_SoftwareUpdateCategory
		{
			get { return _softwareUpdateCategory; }
			set 
			{
				_softwareUpdateCategory = value;
				// The dirty name matches the property, D_SoftwareUpdateCategory, not the field
				// name or the load label.
				setDirty("D_SoftwareUpdateCategory");
			}
		} 
		
        public SoftwareUpdateDownload[] SoftwareUpdateDownload
		{
			get { return _softwareUpdateDownload; }
			set {}
		} 
		
        public SoftwareUpdateDownloadRequest[] SoftwareUpdateDownloadRequest
		{
			get { return _softwareUpdateDownloadRequest; }
			set {}
		} 
		
        public SoftwareUpdateInstallationType SoftwareUpdateInstallationType
		{
			get { return _softwareUpdateInstallationType; }
			set {}
		} 
		
        public SoftwareUpdateRecommendedCommandline SoftwareUpdateRecommendedCommandline
		{
			get { return _softwareUpdateRecommendedCommandline; }
			set {}
		} 
		
        public SoftwareUpdateTaskRevision[] SoftwareUpdateTaskRevision
		{
			get { return _softwareUpdateTaskRevision; }
			set {}
		} 
		
        public VersionKnownAs[] VersionKnownAs
		{
			get { return _versionKnownAs; }
			set {}
		} 
    };
}
