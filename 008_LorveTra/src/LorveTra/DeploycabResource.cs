/*
 * Models a resource with ten data-class members, filled from ResourceData in the data constructor.
 * Only DataProvider and SoftwareImage have setters that store the value and call setDirty; the
 * other eight properties discard assignments and keep what was loaded. DataProvider also has add
 * and remove helpers that rebuild its array through ServiceHelper and then go through the setter,
 * so list edits are flagged as well.
 */
namespace LorveTra
{
	using global::System.Collections;
	using global::System;
	using global::System.Web.Services.Protocols;
	
	[Serializable]
	public class DeploycabResource : BaseResource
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
		private VersionKnownAs[] _versionKnownAs;

		/// <summary>
		/// Constructor that sets the default properties
		/// </summary>
		public DeploycabResource()
		{			
			// Fixed type GUID for this resource type plus local creation time, used only when a
			// resource is built without ResourceData.
			_resourceTypeGUID = new Guid("79785137-a523-4234-9558-22cef42942db");
			this.CreateDate = global::System.DateTime.Now;
		}

		/// <summary>
		/// Constructor for the resource
		/// </summary>
		/// <param> data - Default properties of the resource</param>
		public DeploycabResource(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{
			this._agentDiscoveryDetails = (AgentDiscoveryDetails)(ServiceHelper.PopulateDataClass(this, "Agent Discovery Details", Type.GetType("LorveTra.AgentDiscoveryDetails")));
			this._audit = (Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit")));
			this._dataProvider = (DataProvider[])(ServiceHelper.PopulateDataClassArray(this, "Data Provider", Type.GetType("LorveTra.DataProvider")));
			this._inventoryRulePrerequisite = (InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite")));
			this._resourceMerge = (ResourceMerge[])(ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge")));
			// The field _softwareComponent holds a D_SoftwareComponent and is exposed under the
			// property name D_SoftwareComponent, while its key here is "Software Component".
			this._softwareComponent = (D_SoftwareComponent)(ServiceHelper.PopulateDataClass(this, "Software Component", Type.GetType("LorveTra.D_SoftwareComponent")));
			this._softwareComponentState = (SoftwareComponentState)(ServiceHelper.PopulateDataClass(this, "Software Component State", Type.GetType("LorveTra.SoftwareComponentState")));
			this._softwareDependency = (SoftwareDependency[])(ServiceHelper.PopulateDataClassArray(this, "Software Dependency", Type.GetType("LorveTra.SoftwareDependency")));
			this._softwareImage = (SoftwareImage)(ServiceHelper.PopulateDataClass(this, "Software Image", Type.GetType("LorveTra.SoftwareImage")));
			// This key is passed as "VersionKnownAs" with no spaces, unlike the spaced keys above,
			// and is handed to PopulateDataClassArray exactly as written.
			this._versionKnownAs = (VersionKnownAs[])(ServiceHelper.PopulateDataClassArray(this, "VersionKnownAs", Type.GetType("LorveTra.VersionKnownAs")));

			// Comes after all ten Populate calls so each field is read from this resource before
			// this call runs on it.
			ServiceHelper.RemoveDataClassesByResource(this);
			
		}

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

		public DataProvider[] DataProvider
		{
			get
			{
			 return this._dataProvider;
			}
			set
			{
				this._dataProvider = value;
				this.setDirty("DataProvider");
				
			}
		}

		public void AddDataProviderItem(DataProvider dataProvider) 
		{
			// The merged ArrayList becomes a typed DataProvider array and is assigned via the
			// property, which stores it and marks "DataProvider" dirty.
			ArrayList ids = ServiceHelper.MergeItems(this._dataProvider, dataProvider);
			this.DataProvider = (DataProvider[])ids.ToArray(typeof(DataProvider));
		}

		public void RemoveDataProviderItem(DataProvider dataProvider)
		{
			// Same flow as the add helper: RemoveItem returns an ArrayList, which is converted
			// back to a typed array and pushed through the setter.
			ArrayList ids = ServiceHelper.RemoveItem(this._dataProvider, dataProvider);
			this.DataProvider = (DataProvider[])ids.ToArray(typeof(DataProvider));
		}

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

		public D_SoftwareComponent D_SoftwareComponent
		{
			get
			{
			 return this._softwareComponent;
			}
			// Ignores the value; only the data constructor sets _softwareComponent.
			set
			{
			}
		}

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

		public SoftwareImage SoftwareImage
		{
			get
			{
			 return this._softwareImage;
			}
			set
			{
				this._softwareImage = value;
				this.setDirty("SoftwareImage");
				
			}
		}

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
