/*
 * Wraps a workflow resource of one fixed type as typed members. The data constructor fills eleven
 * fields, some single objects and some arrays, from the base resource through ServiceHelper, and
 * the properties expose them. Only DataProvider, PersonalityResourceComponent and SoftwareImage
 * keep assigned values and report the change through setDirty. The DataProvider add and remove
 * helpers rebuild the array and assign it back through that setter, so their changes are recorded
 * too.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Framework;

namespace LorveTra
{
  [Serializable()]
  public class PersonalityResource : BaseResource
  {
    private AgentDiscoveryDetails _agentDiscoveryDetails;
		private Audit[] _audit;
		private DataProvider[] _dataProvider;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private PersonalityResourceComponent _personalityResourceComponent;
		private ResourceMerge[] _resourceMerge;
		private D_SoftwareComponent _softwareComponent;
		private SoftwareComponentState _softwareComponentState;
		private SoftwareDependency[] _softwareDependency;
		private SoftwareImage _softwareImage;
		private VersionKnownAs[] _versionKnownAs;
    /// <summary>
    /// Builds a new, unpopulated resource: it sets the base type GUID and takes CreateDate from
    /// local DateTime.Now, while every data field stays null.
    /// </summary>
    public PersonalityResource()
    {
      _resourceTypeGUID = new Guid("6e506abc-bf9c-48e6-b6d3-80401ead6ccb");
      this.CreateDate = DateTime.Now;
    }

    public PersonalityResource(ResourceData data)
  	: base(data)
    {
			// Type.GetType returns null instead of throwing when a full name such as
			// "LorveTra.Audit" does not resolve, so renaming a class or its namespace means
			// changing these strings too.
			_agentDiscoveryDetails = (AgentDiscoveryDetails)ServiceHelper.PopulateDataClass(this, "Agent Discovery Details", Type.GetType("LorveTra.AgentDiscoveryDetails"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_dataProvider = (DataProvider[])ServiceHelper.PopulateDataClassArray(this, "Data Provider", Type.GetType("LorveTra.DataProvider"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_personalityResourceComponent = (PersonalityResourceComponent)ServiceHelper.PopulateDataClass(this, "Personality Resource Component", Type.GetType("LorveTra.PersonalityResourceComponent"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			_softwareComponent = (D_SoftwareComponent)ServiceHelper.PopulateDataClass(this, "Software Component", Type.GetType("LorveTra.D_SoftwareComponent"));
			_softwareComponentState = (SoftwareComponentState)ServiceHelper.PopulateDataClass(this, "Software Component State", Type.GetType("LorveTra.SoftwareComponentState"));
			_softwareDependency = (SoftwareDependency[])ServiceHelper.PopulateDataClassArray(this, "Software Dependency", Type.GetType("LorveTra.SoftwareDependency"));
			_softwareImage = (SoftwareImage)ServiceHelper.PopulateDataClass(this, "Software Image", Type.GetType("LorveTra.SoftwareImage"));
			_versionKnownAs = (VersionKnownAs[])ServiceHelper.PopulateDataClassArray(this, "VersionKnownAs", Type.GetType("LorveTra.VersionKnownAs"));
      // Keep this after the last Populate call, so that every field above is filled before this
      // call runs on the same resource.
      ServiceHelper.RemoveDataClassesByResource(this);
		}

		#region properties

		/// <summary>
		/// An empty setter drops the assigned value without calling setDirty, so this property is
		/// read-only in effect.
		/// </summary>
		public AgentDiscoveryDetails AgentDiscoveryDetails
		{
		  get { return _agentDiscoveryDetails; }
		  set {}
		}

		public Audit[] Audit
		{
		  get { return _audit; }
		  set {}
		}

		/// <summary>
		/// Replaces the whole array and marks the resource dirty under the property name; a null
		/// value is stored as given.
		/// </summary>
		public DataProvider[] DataProvider
		{
		  get { return _dataProvider; }
		  set
		  {
		    _dataProvider = value;
		    setDirty("DataProvider");
		  }
		}

		/// <summary>
		/// Merges the item into the current array and assigns the result through the DataProvider
		/// setter, so setDirty fires.
		/// </summary>
		public void AddDataProviderItem(DataProvider dataProvider)
		{
		  ArrayList dataProviderList = ServiceHelper.MergeItems(_dataProvider, dataProvider);
		  // ToArray(typeof(DataProvider)) yields a DataProvider[]; the parameterless ToArray
		  // returns object[], and this cast would then throw InvalidCastException.
		  this.DataProvider = (DataProvider[])dataProviderList.ToArray(typeof(DataProvider));
		}

		/// <summary>
		/// Follows the same path as AddDataProviderItem but uses RemoveItem; the array is always
		/// reassigned and marked dirty, even when nothing was removed.
		/// </summary>
		public void RemoveDataProviderItem(DataProvider dataProvider)
		{
		  ArrayList dataProviderList = ServiceHelper.RemoveItem(_dataProvider, dataProvider);
		  this.DataProvider = (DataProvider[])dataProviderList.ToArray(typeof(DataProvider));
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
		  get { return _inventoryRulePrerequisite; }
		  set {}
		}

		public PersonalityResourceComponent PersonalityResourceComponent
		{
		  get { return _personalityResourceComponent; }
		  set
		  {
		    _personalityResourceComponent = value;
		    setDirty("PersonalityResourceComponent");
		  }
		}

		public ResourceMerge[] ResourceMerge
		{
		  get { return _resourceMerge; }
		  set {}
		}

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

		/// <summary>
		/// Stores the image and marks the resource dirty, as the DataProvider setter does.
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
		/// The empty setter ignores assignments, as on the other read-only properties.
		/// </summary>
		public VersionKnownAs[] VersionKnownAs
		{
		  get { return _versionKnownAs; }
		  set {}
		}
		#endregion


  }
}
