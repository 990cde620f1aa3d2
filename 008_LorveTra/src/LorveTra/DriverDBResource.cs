/*
 * Maps one resource type onto typed data-class members. The parameterless constructor starts a new
 * instance with a fixed type GUID and the local creation time. The ResourceData constructor fills
 * every field from named data classes through ServiceHelper, then calls
 * RemoveDataClassesByResource on the instance. Of the ten properties, only DataProvider and
 * SoftwareImage store an assigned value and report it to setDirty; the rest keep what the
 * ResourceData constructor loaded. AddDataProviderItem and RemoveDataProviderItem rebuild the
 * DataProvider array and assign it back through that property.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// AUTO GENERATED LorveTra.DriverDBResource
	/// </summary>
	[Serializable]
	public class DriverDBResource : BaseResource
	{
		public DriverDBResource() : base()
		{
			// The type GUID is fixed for this class, and new instances only get it here, since the
			// ResourceData constructor does not set it.
			_resourceTypeGUID = new Guid("bc889035-4a29-4dd6-b3bd-b1936b445659");
			CreateDate = DateTime.Now;
		}

		public DriverDBResource(ResourceData data) : base(data)
		{
			// Each call passes the data class's display name, spaces included as written, and
			// Type.GetType resolves the target type from its namespace-qualified name. Single
			// members use PopulateDataClass and repeating members use PopulateDataClassArray, and
			// each result is cast to the field's type.
			_agentDiscoveryDetails = (AgentDiscoveryDetails) ServiceHelper.PopulateDataClass(this, "Agent Discovery Details", Type.GetType("LorveTra.AgentDiscoveryDetails"));
			_audit = (Audit[]) ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_dataProvider = (DataProvider[]) ServiceHelper.PopulateDataClassArray(this, "Data Provider", Type.GetType("LorveTra.DataProvider"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[]) ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[]) ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			_softwareComponent = (D_SoftwareComponent) ServiceHelper.PopulateDataClass(this, "Software Component", Type.GetType("LorveTra.D_SoftwareComponent"));
			_softwareComponentState = (SoftwareComponentState) ServiceHelper.PopulateDataClass(this, "Software Component State", Type.GetType("LorveTra.SoftwareComponentState"));
			_softwareDependency = (SoftwareDependency[]) ServiceHelper.PopulateDataClassArray(this, "Software Dependency", Type.GetType("LorveTra.SoftwareDependency"));
			_softwareImage = (SoftwareImage) ServiceHelper.PopulateDataClass(this, "Software Image", Type.GetType("LorveTra.SoftwareImage"));
			_versionKnownAs = (VersionKnownAs[]) ServiceHelper.PopulateDataClassArray(this, "VersionKnownAs", Type.GetType("LorveTra.VersionKnownAs"));
			// This call comes only after every field above has been read from this instance.
			ServiceHelper.RemoveDataClassesByResource(this);
	    }

		private AgentDiscoveryDetails _agentDiscoveryDetails;

		public AgentDiscoveryDetails AgentDiscoveryDetails
		{
			get
			{
				return _agentDiscoveryDetails;
			}

			set
			{
			}
		}

		private Audit[] _audit;

		public Audit[] Audit
		{
			get
			{
				return _audit;
			}

			set
			{
			}
		}

		private DataProvider[] _dataProvider;

		public DataProvider[] DataProvider
		{
			get
			{
				return _dataProvider;
			}

			set
			{
				_dataProvider = value;
				setDirty("DataProvider");
			}
		}

		/// <summary>
		/// Merges the item into the current array and assigns the result through the DataProvider
		/// setter, not the field, so setDirty records the change. ArrayList.ToArray throws
		/// InvalidCastException if any merged element is not a DataProvider.
		/// </summary>
		public void AddDataProviderItem(DataProvider dataProvider)
		{
			global::System.Collections.ArrayList arrayList = ServiceHelper.MergeItems(_dataProvider, dataProvider);
			this.DataProvider = (DataProvider[]) arrayList.ToArray(typeof(LorveTra.DataProvider));
		}

		/// <summary>
		/// ServiceHelper.RemoveItem supplies the remaining items as an ArrayList. The setter marks
		/// the property dirty whether or not anything was removed.
		/// </summary>
		public void RemoveDataProviderItem(DataProvider dataProvider)
		{
			global::System.Collections.ArrayList arrayList = ServiceHelper.RemoveItem(_dataProvider, dataProvider);
			this.DataProvider = (DataProvider[]) arrayList.ToArray(typeof(LorveTra.DataProvider));
		}

		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get
			{
				return _inventoryRulePrerequisite;
			}

			set
			{
			}
		}

		private ResourceMerge[] _resourceMerge;

		public ResourceMerge[] ResourceMerge
		{
			get
			{
				return _resourceMerge;
			}

			set
			{
			}
		}

		private D_SoftwareComponent _softwareComponent;

		public D_SoftwareComponent D_SoftwareComponent
		{
			get
			{
				return _softwareComponent;
			}

			set
			{
			}
		}

		private SoftwareComponentState _softwareComponentState;

		public SoftwareComponentState SoftwareComponentState
		{
			get
			{
				return _softwareComponentState;
			}

			set
			{
			}
		}

		private SoftwareDependency[] _softwareDependency;

		public SoftwareDependency[] SoftwareDependency
		{
			get
			{
				return _softwareDependency;
			}

			set
			{
			}
		}

		private SoftwareImage _softwareImage;

		public SoftwareImage SoftwareImage
		{
			get
			{
				return _softwareImage;
			}

			set
			{
				_softwareImage = value;
				setDirty("SoftwareImage");
			}
		}

		private VersionKnownAs[] _versionKnownAs;

		public VersionKnownAs[] VersionKnownAs
		{
			get
			{
				return _versionKnownAs;
			}

			set
			{
			}
		}
	}
}
