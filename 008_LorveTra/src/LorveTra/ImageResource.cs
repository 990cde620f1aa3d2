/*
 * Wraps one image resource as a typed object. The data constructor copies each named section of a
 * ResourceData record into a typed field, and the properties expose those fields. Only
 * DataProvider and SoftwareImage accept writes, and each write calls the inherited setDirty with
 * the property name; every other setter ignores its value. The add and remove helpers rebuild the
 * DataProvider array and assign it through that property, so the change is flagged too.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using System.Collections;

namespace LorveTra
{
	[Serializable]
	public class ImageResource : BaseResource
	{
		/// <summary>
		/// Builds a new, unsaved resource: the type GUID goes into the inherited field, CreateDate
		/// takes the local clock time, and every section field stays null.
		/// </summary>
		public ImageResource() 
		{
			_resourceTypeGUID = new Guid("2d5377b2-3dca-4f08-8885-cb7c96a51e21");
			CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Each section label passed to the helper must match the record's own label exactly,
		/// spacing included: "Data Provider" has a space but "VersionKnownAs" has none. Each result
		/// is cast to its class, so a result of another type throws InvalidCastException. This
		/// constructor sets neither the type GUID nor CreateDate and leaves both to base(data).
		/// </summary>
		public ImageResource(ResourceData data) : base(data)
		{
			this._agentDiscoveryDetails = (LorveTra.AgentDiscoveryDetails) ServiceHelper.PopulateDataClass(this, "Agent Discovery Details", typeof(LorveTra.AgentDiscoveryDetails));
			this._audit = (LorveTra.Audit[]) ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit));
			this._dataProvider = (LorveTra.DataProvider[]) ServiceHelper.PopulateDataClassArray(this, "Data Provider", typeof(LorveTra.DataProvider));
			this._imageResourceComponent = (LorveTra.ImageResourceComponent) ServiceHelper.PopulateDataClass(this, "Image Resource Component", typeof(LorveTra.ImageResourceComponent));
			this._inventoryRulePrerequisite = (LorveTra.InventoryRulePrerequisite[]) ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite));
			this._resourceMerge = (LorveTra.ResourceMerge[]) ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge));
			this._softwareComponent = (LorveTra.D_SoftwareComponent) ServiceHelper.PopulateDataClass(this, "Software Component", typeof(LorveTra.D_SoftwareComponent));
			this._softwareComponentState = (LorveTra.SoftwareComponentState) ServiceHelper.PopulateDataClass(this, "Software Component State", typeof(LorveTra.SoftwareComponentState));
			this._softwareDependency = (LorveTra.SoftwareDependency[]) ServiceHelper.PopulateDataClassArray(this, "Software Dependency", typeof(LorveTra.SoftwareDependency));
			this._softwareImage = (LorveTra.SoftwareImage) ServiceHelper.PopulateDataClass(this, "Software Image", typeof(LorveTra.SoftwareImage));
			this._versionKnownAs = (LorveTra.VersionKnownAs[]) ServiceHelper.PopulateDataClassArray(this, "VersionKnownAs", typeof(LorveTra.VersionKnownAs));
			// Runs only after all eleven sections have been read, so any new section read must go
			// above this call.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		private AgentDiscoveryDetails _agentDiscoveryDetails;
		private Audit[] _audit;
		private DataProvider[] _dataProvider;
		private ImageResourceComponent _imageResourceComponent;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		private D_SoftwareComponent _softwareComponent;
		private SoftwareComponentState _softwareComponentState;
		private SoftwareDependency[] _softwareDependency;
		private SoftwareImage _softwareImage;
		private VersionKnownAs[] _versionKnownAs;

		public AgentDiscoveryDetails AgentDiscoveryDetails
		{
			get { return _agentDiscoveryDetails; }
			// Assignments are dropped and nothing is marked dirty, so this section, like the
			// others with empty setters, keeps what the data constructor loaded.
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
				// The dirty key is the property name without spaces, not the "Data Provider" label
				// used when loading.
				setDirty(@"DataProvider");
			}
		}

		/// <summary>
		/// Gets a combined list from the helper and assigns it through the DataProvider property
		/// rather than the field, so setDirty runs for the change.
		/// </summary>
		public void AddDataProviderItem(DataProvider dataProvider)
		{
			ArrayList arrayList = ServiceHelper.MergeItems(this._dataProvider, dataProvider);
			this.DataProvider = (DataProvider[])arrayList.ToArray(typeof(DataProvider));
		}

		public void RemoveDataProviderItem(DataProvider dataProvider)
		{
			ArrayList arrayList = ServiceHelper.RemoveItem(this._dataProvider, dataProvider);
			this.DataProvider = (DataProvider[])arrayList.ToArray(typeof(DataProvider));
		}

		public ImageResourceComponent ImageResourceComponent
		{
			get { return _imageResourceComponent; }
			set {}
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get { return _inventoryRulePrerequisite; }
			set {}
		}

		public ResourceMerge[] ResourceMerge
		{
			get { return _resourceMerge; }
			set {}
		}

		/// <summary>
		/// Exposes the _softwareComponent field, which the data constructor loads from the
		/// "Software Component" section as a D_SoftwareComponent.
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
				_softwareImage = value;
				setDirty(@"SoftwareImage");
			}
		}

		public VersionKnownAs[] VersionKnownAs
		{
			get { return _versionKnownAs; }
			set {}
		}
	}
}
