/*
 * Builds a typed view of a resource from twenty named data classes. The data constructor reads
 * each one, as a single object or as an array, and then has the helper remove them from the
 * resource. Only three properties accept new values: the data-provider list, the image and the
 * update category. Each of those setters calls setDirty. The data-provider list can also be grown
 * or shrunk one item at a time; a helper rebuilds the array, and the result is routed back through
 * the setter.
 */
using System.Collections;
using System.ComponentModel;
using System;
using System.Web;
using System.Resources;
using System.Runtime.InteropServices;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	[Serializable]
	public class PatchSoftwareUpdate : BaseResource
	{
		// PRIVATE FIELDS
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
		
		// CONSTRUCTORS
		public PatchSoftwareUpdate()
		{
			// Type identifier for freshly created instances; the data constructor does not assign
			// it.
			_resourceTypeGUID = new Guid("b7f34109-3328-4191-98cf-2d78b19cefad");
			CreateDate = DateTime.Now;
		}

		public PatchSoftwareUpdate(ResourceData data) : base(data) 
		{
			// Each Populate call looks up a data class by its spaced display name. It resolves the
			// class through Type.GetType with a namespace-qualified name, which is searched in
			// this assembly and mscorlib; a name that does not resolve gives null.
			_agentDiscoveryDetails = (AgentDiscoveryDetails)ServiceHelper.PopulateDataClass(this, "Agent Discovery Details", Type.GetType("LorveTra.AgentDiscoveryDetails"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_dataProvider = (DataProvider[])ServiceHelper.PopulateDataClassArray(this, "Data Provider", Type.GetType("LorveTra.DataProvider"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_pMSeverityRating = (PMSeverityRating[])ServiceHelper.PopulateDataClassArray(this, "PM Severity Rating", Type.GetType("LorveTra.PMSeverityRating"));
			_pMUpdatePrerequisiteCollection = (PMUpdatePrerequisiteCollection)ServiceHelper.PopulateDataClass(this, "PM Update Prerequisite Collection", Type.GetType("LorveTra.PMUpdatePrerequisiteCollection"));
			_providerReference = (ProviderReference[])ServiceHelper.PopulateDataClassArray(this, "Provider Reference", Type.GetType("LorveTra.ProviderReference"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// The cast type decides whether one instance or an array is expected, so it has to
			// agree with whether PopulateDataClass or PopulateDataClassArray is called.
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
			// Unlike the other lookups, this display name has no spaces and equals the class name;
			// it is passed exactly as written.
			_versionKnownAs = (VersionKnownAs[])ServiceHelper.PopulateDataClassArray(this, "VersionKnownAs", Type.GetType("LorveTra.VersionKnownAs"));

			// REMOVE DATACLASSES OF THE RESOURCE INPUT, BECAUSE THEY ARE ALREADY POPULATED.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		// PUBLIC PROPERTIES
	
		public AgentDiscoveryDetails AgentDiscoveryDetails 
		{
			get { return _agentDiscoveryDetails; }
			// Assigned values are discarded, so the discovery details reflect only what was loaded
			// from ResourceData.
			set { }
		}

		public Audit[] Audit  {
			get { return _audit; }
			set { }
		}

		public DataProvider[] DataProvider 
		{
			get { return _dataProvider; }
			// The property name, not the spaced data-class name "Data Provider", is what is passed
			// to setDirty.
			set { _dataProvider = value; setDirty("DataProvider");}
		}

		/// <summary>
		/// ServiceHelper.MergeItems builds the new list from the current array and the item. The
		/// result is assigned through the property rather than the field, so setDirty runs. ToArray
		/// with the element type yields a DataProvider[], which is zero-length when the list is
		/// empty; it throws InvalidCastException if any element is not a DataProvider.
		/// </summary>
		public void AddDataProviderItem(DataProvider dataProvider)
		{
			ArrayList newArray = ServiceHelper.MergeItems(_dataProvider, dataProvider);
			this.DataProvider = (DataProvider[])newArray.ToArray(typeof(DataProvider));
		}

		/// <summary>
		/// Works like AddDataProviderItem but uses ServiceHelper.RemoveItem. The rebuilt array
		/// always replaces the field and marks it dirty, whether or not an item was removed.
		/// </summary>
		public void RemoveDataProviderItem(DataProvider dataProvider)
		{
			ArrayList newArray = ServiceHelper.RemoveItem(_dataProvider, dataProvider);
			this.DataProvider = (DataProvider[])newArray.ToArray(typeof(DataProvider));
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite  {
			get { return _inventoryRulePrerequisite; }
			set { }
		}

		public PMSeverityRating[] PMSeverityRating  {
			get { return _pMSeverityRating; }
			set { }
		}

		/// <summary>
		/// A single collection object, loaded once by the data constructor and not replaceable
		/// through this property.
		/// </summary>
		public PMUpdatePrerequisiteCollection PMUpdatePrerequisiteCollection 
		{
			get { return _pMUpdatePrerequisiteCollection; }
			set { }
		}

		public ProviderReference[] ProviderReference  {
			get { return _providerReference; }
			set { }
		}

		public ResourceMerge[] ResourceMerge  {
			get { return _resourceMerge; }
			set { }
		}

		public D_SoftwareComponent D_SoftwareComponent 
		{
			get { return _softwareComponent; }
			set { }
		}

		public SoftwareComponentState SoftwareComponentState 
		{
			get { return _softwareComponentState; }
			set { }
		}

		public SoftwareDependency[] SoftwareDependency  {
			get { return _softwareDependency; }
			set { }
		}

		public SoftwareImage SoftwareImage 
		{
			get { return _softwareImage; }
			// Replacing the image flags "SoftwareImage" as changed; null is accepted and flagged
			// like any other value.
			set { _softwareImage = value; setDirty("SoftwareImage");}
		}

		public D_SoftwareUpdate[] D_SoftwareUpdate  {
			get { return _softwareUpdate; }
			set { }
		}

		public D_SoftwareUpdateCategory D_SoftwareUpdateCategory 
		{
			get { return _softwareUpdateCategory; }
			// The dirty key carries the D_ prefix because it is the property name, while the
			// backing field drops that prefix.
			set { _softwareUpdateCategory = value; setDirty("D_SoftwareUpdateCategory");}
		}

		public SoftwareUpdateDownload[] SoftwareUpdateDownload  {
			get { return _softwareUpdateDownload; }
			set { }
		}

		public SoftwareUpdateDownloadRequest[] SoftwareUpdateDownloadRequest  {
			get { return _softwareUpdateDownloadRequest; }
			set { }
		}

		public SoftwareUpdateInstallationType SoftwareUpdateInstallationType 
		{
			get { return _softwareUpdateInstallationType; }
			set { }
		}

		public SoftwareUpdateRecommendedCommandline SoftwareUpdateRecommendedCommandline 
		{
			get { return _softwareUpdateRecommendedCommandline; }
			set { }
		}

		public SoftwareUpdateTaskRevision[] SoftwareUpdateTaskRevision  {
			get { return _softwareUpdateTaskRevision; }
			set { }
		}

		public VersionKnownAs[] VersionKnownAs  {
			get { return _versionKnownAs; }
			set { }
		}

	}
}
