using System;
using System.Collections;
using System.Data;
using JalteZa.Components.Default;
using JalteZa.Core;
using JalteZa.Framework.DataRecords;
using JalteZa.Framework.Exceptions;
using JalteZa.Framework.Properties;
using JalteZa.Framework.ProviderModel;
using Alvovio.Workflow.Core.ResourceModelService7;
namespace LorveTra {
	//This is a Level 1 Resource the user will 
	//cast into but the resource framework will 
	//cast this to the correct object when saving
	//or deleting.
	[Serializable]
	public class ServicePack:BaseResource{

		//----------PRIVATE MEMBER VARIABLES
		private AgentDiscoveryDetails _agentDiscoveryDetails;
		private Audit[] _audit;
		private DataProvider[] _dataProvider;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		private D_ServicePack _servicePack;
		private D_SoftwareComponent _softwareComponent;
		private SoftwareComponentState _softwareComponentState;
		private SoftwareDependency[] _softwareDependency;
		private SoftwareImage _softwareImage;
		private VersionKnownAs[] _versionKnownAs;

		//Default constructor to be used in case of AddNew scenarios.
		public ServicePack():base(){

			// Fixed resource type GUID for a new ServicePack. It is set only in this constructor.
			_resourceTypeGUID = new Guid("eb86dcf7-1e14-4862-87da-9b26ec931d75");
			// Local time at construction.
			CreateDate = global::System.DateTime.Now;

		}

		//Overload the default constructor to retrieve resource based
		public ServicePack(ResourceData data) : base(data){

			_agentDiscoveryDetails = (AgentDiscoveryDetails)ServiceHelper.PopulateDataClass(this, "Agent Discovery Details", Type.GetType("LorveTra.AgentDiscoveryDetails"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_dataProvider = (DataProvider[])ServiceHelper.PopulateDataClassArray(this, "Data Provider", Type.GetType("LorveTra.DataProvider"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// The field name _servicePack differs from its type and property name D_ServicePack.
			// The string "Service Pack" is the data class name.
			_servicePack = (D_ServicePack)ServiceHelper.PopulateDataClass(this, "Service Pack", Type.GetType("LorveTra.D_ServicePack"));
			_softwareComponent = (D_SoftwareComponent)ServiceHelper.PopulateDataClass(this, "Software Component", Type.GetType("LorveTra.D_SoftwareComponent"));
			_softwareComponentState = (SoftwareComponentState)ServiceHelper.PopulateDataClass(this, "Software Component State", Type.GetType("LorveTra.SoftwareComponentState"));
			_softwareDependency = (SoftwareDependency[])ServiceHelper.PopulateDataClassArray(this, "Software Dependency", Type.GetType("LorveTra.SoftwareDependency"));
			_softwareImage = (SoftwareImage)ServiceHelper.PopulateDataClass(this, "Software Image", Type.GetType("LorveTra.SoftwareImage"));
			// This name string has no spaces, unlike the others. It must match the data class name
			// exactly as it appears in the resource data.
			_versionKnownAs = (VersionKnownAs[])ServiceHelper.PopulateDataClassArray(this, "VersionKnownAs", Type.GetType("LorveTra.VersionKnownAs"));

			// Runs after every field load. Keep any new loads above it.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		//MEMBER VARIABLE PROPERTIES

		/// <summary>
		/// Property to get the AgentDiscoveryDetails dataclass.
		/// </summary>
		public AgentDiscoveryDetails AgentDiscoveryDetails{
			get{
				return _agentDiscoveryDetails;
			}
			set{
			}
		}

		/// <summary>
		/// Property to get the Audit dataclass.
		/// </summary>
		public Audit[] Audit{
			get{
				return _audit;
			}
			set{
			}
		}

		/// <summary>
		/// Property to get/set the DataProvider dataclass collection.
		/// </summary>
		public DataProvider[] DataProvider{
			get{
				return _dataProvider;
			}
			set{
				_dataProvider = value;
				// The dirty key is the property name.
				setDirty("DataProvider");
			}
		}

		/// <summary>
		/// If not supplying a GUID, there can only be one of any type.  If a GUID is supplied, ServiceHelper will use logic to merge this item into the collection or replace
		/// the current item based on the GUID.  Or it will just add it to the collection.
		/// </summary>
		public void AddDataProviderItem(DataProvider dataProvider){
			// Merges into the current _dataProvider by GUID.
			ArrayList colDataProvider = ServiceHelper.MergeItems(_dataProvider, dataProvider);
			// Assigns through the property so DataProvider is marked for saving.
			this.DataProvider = (DataProvider[])colDataProvider.ToArray(typeof(DataProvider));
		}

		public void RemoveDataProviderItem(DataProvider dataProvider){
			// The rebuilt array is assigned through the setter, which marks the removal for
			// saving.
			ArrayList colDataProvider = ServiceHelper.RemoveItem(_dataProvider, dataProvider);
			this.DataProvider = (DataProvider[])colDataProvider.ToArray(typeof(DataProvider));
		}

		/// <summary>
		/// Property to get the InventoryRulePrerequisite dataclass.
		/// </summary>
		public InventoryRulePrerequisite[] InventoryRulePrerequisite{
			get{
				return _inventoryRulePrerequisite;
			}
			set{
			}
		}

		/// <summary>
		/// Property to get the ResourceMerge dataclass.
		/// </summary>
		public ResourceMerge[] ResourceMerge{
			get{
				return _resourceMerge;
			}
			set{
			}
		}

		/// <summary>
		/// Property to get the D_ServicePack dataclass.
		/// </summary>
		public D_ServicePack D_ServicePack{
			get{
				return _servicePack;
			}
			set{
			}
		}

		/// <summary>
		/// Property to get the D_SoftwareComponent dataclass.
		/// </summary>
		public D_SoftwareComponent D_SoftwareComponent{
			get{
				return _softwareComponent;
			}
			set{
			}
		}

		/// <summary>
		/// Property to get the SoftwareComponentState dataclass.
		/// </summary>
		public SoftwareComponentState SoftwareComponentState{
			get{
				return _softwareComponentState;
			}
			set{
			}
		}

		/// <summary>
		/// Property to get the SoftwareDependency dataclass.
		/// </summary>
		public SoftwareDependency[] SoftwareDependency{
			get{
				return _softwareDependency;
			}
			set{
			}
		}

		/// <summary>
		/// Property to get/set the SoftwareImage dataclass.
		/// </summary>
		public SoftwareImage SoftwareImage{
			get{
				return _softwareImage;
			}
			set{
				_softwareImage = value;
				// SoftwareImage is one of only two data classes here, with DataProvider, whose
				// setter calls setDirty.
				setDirty("SoftwareImage");
			}
		}

		/// <summary>
		/// Property to get the VersionKnownAs dataclass.
		/// </summary>
		public VersionKnownAs[] VersionKnownAs{
			get{
				return _versionKnownAs;
			}
			set{
			}
		}
	}
}
