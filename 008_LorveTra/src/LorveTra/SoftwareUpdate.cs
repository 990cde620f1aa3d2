/*
 * Resource wrapper that loads ten data classes from ResourceData: four single objects through
 * PopulateDataClass and six arrays through PopulateDataClassArray, each looked up by a display
 * name and a type name. Only DataProvider and SoftwareImage can be changed. Their setters store
 * the value and call setDirty with the property name. The Add/Remove helpers rebuild the
 * DataProvider array and assign it through that setter. The other properties keep their loaded
 * values because their setters discard input.
 */
using System;
using LorveTra;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Framework.Data;
using JalteZa.Framework.Database;
namespace LorveTra
{
	/// <summary>
	/// Software Update  (ResourceType GUID 386e25c7-f12a-4d42-96b5-4e086d2ee850.)
	/// </summary>
	[Serializable]
	public class SoftwareUpdate : BaseResource
	{
		private AgentDiscoveryDetails _agentDiscoveryDetails;
		private Audit[] _audit;
		private DataProvider[] _dataProvider;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		/// <summary>
		/// This field backs the D_SoftwareComponent property, although the field name drops the D_
		/// prefix.
		/// </summary>
		private D_SoftwareComponent _softwareComponent;
		private SoftwareComponentState _softwareComponentState;
		private SoftwareDependency[] _softwareDependency;
		private SoftwareImage _softwareImage;
		private VersionKnownAs[] _versionKnownAs;

		public SoftwareUpdate()
		{
			// New instances get this fixed type GUID and a CreateDate in local time from
			// DateTime.Now.
			_resourceTypeGUID = new Guid("386e25c7-f12a-4d42-96b5-4e086d2ee850");
			CreateDate = DateTime.Now;
		}

		public SoftwareUpdate(ResourceData data) : base(data)
		{
			// Type.GetType with a name that is not assembly-qualified searches only the calling
			// assembly and the core library, and it returns null if the type is not found, so
			// these LorveTra types must be in this assembly.
			_agentDiscoveryDetails = (AgentDiscoveryDetails)ServiceHelper.PopulateDataClass(this, "Agent Discovery Details", Type.GetType("LorveTra.AgentDiscoveryDetails"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_dataProvider = (DataProvider[])ServiceHelper.PopulateDataClassArray(this, "Data Provider", Type.GetType("LorveTra.DataProvider"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			_softwareComponent = (D_SoftwareComponent)ServiceHelper.PopulateDataClass(this, "Software Component", Type.GetType("LorveTra.D_SoftwareComponent"));
			_softwareComponentState = (SoftwareComponentState)ServiceHelper.PopulateDataClass(this, "Software Component State", Type.GetType("LorveTra.SoftwareComponentState"));
			_softwareDependency = (SoftwareDependency[])ServiceHelper.PopulateDataClassArray(this, "Software Dependency", Type.GetType("LorveTra.SoftwareDependency"));
			_softwareImage = (SoftwareImage)ServiceHelper.PopulateDataClass(this, "Software Image", Type.GetType("LorveTra.SoftwareImage"));
			// Unlike the other lookup names, this one has no spaces, and it is passed exactly as
			// written.
			_versionKnownAs = (VersionKnownAs[])ServiceHelper.PopulateDataClassArray(this, "VersionKnownAs", Type.GetType("LorveTra.VersionKnownAs"));
			// This is called only after all ten populate calls have read this resource.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		public AgentDiscoveryDetails AgentDiscoveryDetails
		{
			get { return _agentDiscoveryDetails;}
			set {}
		}

		public Audit[] Audit
		{
			get { return _audit;}
			set {}
		}

		public DataProvider[] DataProvider
		{
			get { return _dataProvider;}
			set
			{
				_dataProvider = value;
				// Add/Remove helpers reach this setter by assigning to the property rather than
				// the field, which is what marks DataProvider dirty.
				setDirty("DataProvider");
			}
		}

		public void AddDataProviderItem(DataProvider dataProvider)
		{
			// This builds a list from the current array plus the item, converts it to a typed
			// array and assigns it through the property. ToArray(typeof(DataProvider)) throws
			// InvalidCastException if any element is of another type.
			ArrayList list = ServiceHelper.MergeItems(_dataProvider, dataProvider);
			this.DataProvider = (DataProvider[])list.ToArray(typeof(DataProvider));
		}

		public void RemoveDataProviderItem(DataProvider dataProvider)
		{
			// This follows the same pattern from ServiceHelper.RemoveItem, so a removal also calls
			// setDirty even when nothing was dropped.
			ArrayList list = ServiceHelper.RemoveItem(_dataProvider, dataProvider);
			this.DataProvider = (DataProvider[])list.ToArray(typeof(DataProvider));
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get { return _inventoryRulePrerequisite;}
			set {}
		}

		public ResourceMerge[] ResourceMerge
		{
			get { return _resourceMerge;}
			set {}
		}

		public D_SoftwareComponent D_SoftwareComponent
		{
			get { return _softwareComponent;}
			set {}
		}

		public SoftwareComponentState SoftwareComponentState
		{
			get { return _softwareComponentState;}
			set {}
		}

		public SoftwareDependency[] SoftwareDependency
		{
			get { return _softwareDependency;}
			set {}
		}

		public SoftwareImage SoftwareImage
		{
			get { return _softwareImage;}
			set
			{
				_softwareImage = value;
				setDirty("SoftwareImage");
			}
		}

		public VersionKnownAs[] VersionKnownAs
		{
			get { return _versionKnownAs;}
			set {}
		}
	}
}
