using System;
using System.Collections;
using System.Xml.Serialization; 
using System.ComponentModel;
using System.Web.Services;

using JalteZa.Core;
using JalteZa.Framework.IOC;
using JalteZa.Framework;
using JalteZa.Data;

namespace LorveTra
{
// BEGIN Class Definition
	/// <summary>
	/// OSFileResource is a type of Resource.
	/// </summary>
	[Serializable]
	public class OSFileResource : BaseResource		
	{
	//BEGIN Fields
		//Captures the data for the resource.
	private	AgentDiscoveryDetails		_agentDiscoveryDetails;
	private	Audit[]		_audit;
	private	DataProvider[]		_dataProvider;
	private	InventoryRulePrerequisite[]		_inventoryRulePrerequisite;
	private	OSFileResourceComponent		_oSFileResourceComponent;
	private	ResourceMerge[]		_resourceMerge;
	private	D_SoftwareComponent		_softwareComponent;
	private	SoftwareComponentState		_softwareComponentState;
	private	SoftwareDependency[]		_softwareDependency;
	private	SoftwareImage		_softwareImage;
	private	VersionKnownAs[]		_versionKnownAs;
	//END Fields

	#region Constructors
		/// <summary>
		/// Constructor to create a new resource.
		/// </summary>
		public OSFileResource() 
		{
			// Fixed GUID for the operating-system file resource type; new instances are saved
			// under this type.
			_resourceTypeGUID = new global::System.Guid("b80f0cd2-4946-4225-9725-13cd969ab564");
			CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Constructor to create an existing resource.
		/// </summary>
		public OSFileResource(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{		
			_agentDiscoveryDetails = (AgentDiscoveryDetails)ServiceHelper.PopulateDataClass(this, "Agent Discovery Details", Type.GetType("LorveTra.AgentDiscoveryDetails"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_dataProvider = (DataProvider[])ServiceHelper.PopulateDataClassArray(this, "Data Provider", Type.GetType("LorveTra.DataProvider"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_oSFileResourceComponent = (OSFileResourceComponent)ServiceHelper.PopulateDataClass(this, "OS File Resource Component", Type.GetType("LorveTra.OSFileResourceComponent"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// The field, property and type names carry a prefix, but the data class is looked up
			// by its plain display name, so the two must not be brought into line.
			_softwareComponent = (D_SoftwareComponent)ServiceHelper.PopulateDataClass(this, "Software Component", Type.GetType("LorveTra.D_SoftwareComponent"));
			_softwareComponentState = (SoftwareComponentState)ServiceHelper.PopulateDataClass(this, "Software Component State", Type.GetType("LorveTra.SoftwareComponentState"));
			_softwareDependency = (SoftwareDependency[])ServiceHelper.PopulateDataClassArray(this, "Software Dependency", Type.GetType("LorveTra.SoftwareDependency"));
			_softwareImage = (SoftwareImage)ServiceHelper.PopulateDataClass(this, "Software Image", Type.GetType("LorveTra.SoftwareImage"));
			// This display name has no spaces and must match the service's data class name
			// exactly.
			_versionKnownAs = (VersionKnownAs[])ServiceHelper.PopulateDataClassArray(this, "VersionKnownAs", Type.GetType("LorveTra.VersionKnownAs"));

			// Runs after all eleven data classes are populated; moving any populate call below it
			// could leave that field without data.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		#endregion
		#region Properties
		#region Data Classes
		
		public AgentDiscoveryDetails AgentDiscoveryDetails 
		{
			get { return _agentDiscoveryDetails; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class contains a record of the changes that have occurred on this record.
		/// </summary>
		public Audit[] Audit 
		{
			get { return _audit; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class contains the information provided by a data provider.
		/// </summary>
		public DataProvider[] DataProvider 
		{
			get { return _dataProvider; }
				set 
				{ 
					// Only DataProvider, OSFileResourceComponent and SoftwareImage are editable on
					// this type; every other setter discards its value.
					_dataProvider = value; 
					setDirty("DataProvider");
				}
		}

		/// <summary>
		/// Add a DataProvider object to an array of DataProvider objects.
		/// </summary>
		public void AddDataProviderItem(DataProvider dataProvider)
		{
			// The merged array is assigned through the property so the change is flagged; writing
			// the field directly would skip setDirty and the new item would not be saved.
			ArrayList items = ServiceHelper.MergeItems(_dataProvider, dataProvider);
			this.DataProvider = (DataProvider[])items.ToArray(typeof(DataProvider));
		}

		/// <summary>
		/// Removes a DataProvider object from an array of DataProvider objects.
		/// </summary>
		public void RemoveDataProviderItem(DataProvider dataProvider)
		{
			ArrayList items = ServiceHelper.RemoveItem(_dataProvider, dataProvider);
			this.DataProvider = (DataProvider[])items.ToArray(typeof(DataProvider));
		}
		/// <summary>
		/// Data Class indicates prerequisites for an asset class.  Prerequisites must all be met or else the resource will not be inventoried as an asset.  
		/// </summary>
		public InventoryRulePrerequisite[] InventoryRulePrerequisite 
		{
			get { return _inventoryRulePrerequisite; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class contains additional information about a file.
		/// </summary>
		public OSFileResourceComponent OSFileResourceComponent 
		{
			get { return _oSFileResourceComponent; }
				set 
				{ 
					_oSFileResourceComponent = value; 
					setDirty("OSFileResourceComponent");
				}
		}
		public ResourceMerge[] ResourceMerge 
		{
			get { return _resourceMerge; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class SoftwareComponent
		/// </summary>
		public D_SoftwareComponent D_SoftwareComponent 
		{
			// The property is named after the prefixed type, not the field, and its setter
			// discards the assigned value.
			get { return _softwareComponent; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class contains component state information, including whether or not the component is the exemplar, and if the component state is deleted.
		/// </summary>
		public SoftwareComponentState SoftwareComponentState 
		{
			get { return _softwareComponentState; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class defines a dependency that the software has on another software resource.  Dependency information can be used to determine order of installation for a suite of software as well as software installation prerequisites.
		/// </summary>
		public SoftwareDependency[] SoftwareDependency 
		{
			get { return _softwareDependency; }
				set 
				{ 
				}
		}
		/// <summary>
		/// Data Class contains software image information, including the image file name, md5, and size in kb.
		/// </summary>
		public SoftwareImage SoftwareImage 
		{
			get { return _softwareImage; }
				set 
				{ 
					_softwareImage = value; 
					setDirty("SoftwareImage");
				}
		}
		/// <summary>
		/// Data Class  VersionKnownAs contains the alternate names that the same version of the same software is known as.
		/// </summary>
		public VersionKnownAs[] VersionKnownAs 
		{
			get { return _versionKnownAs; }
				set 
				{ 
				}
		}
		#endregion
		#endregion
	}
// END Class Definition
}
