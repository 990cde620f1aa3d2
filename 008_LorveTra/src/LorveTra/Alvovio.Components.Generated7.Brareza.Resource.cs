/*
 * Maps workflow resource records onto typed classes, one per resource type, each deriving from
 * BaseResource and holding its attached data classes as single objects or arrays. A new object
 * gets a fixed type GUID and a creation time from its parameterless constructor. An object built
 * from ResourceData instead fills every field through ServiceHelper, naming each data class by its
 * label and target type, and ends with RemoveDataClassesByResource. A few properties write back
 * and pass their name to setDirty, and their Add and Remove helpers rebuild the whole array and
 * assign it through that property; the other properties ignore assignment.
 */
namespace LorveTra {
    using global::System.Web.Services;
    using global::System.Xml.Serialization;
    using global::System;
    using Alvovio.Workflow.Core.ResourceModelService7;
using global::System.Collections;
    


// ReceivingItem
[global::System.Serializable()]
public  class ReceivingItem : BaseResource
{
    /// <summary>
    /// These fields stay null on an object made by the parameterless constructor, because only the
    /// ResourceData constructor assigns them, so callers of the getters must be ready for null.
    /// </summary>
    private AssociatedDocuments[] _associatedDocuments;
    private Audit[] _audit;
    /// <summary>
    /// A single data class rather than an array, so it is filled by PopulateDataClass instead of
    /// PopulateDataClassArray and has no Add or Remove helper.
    /// </summary>
    private  Comment _comment;
    private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
    private ParentLines[] _parentLines;
    private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
    private ResourceMerge[] _resourceMerge;
	  
	  /// <summary>
	  /// Used for a brand-new resource: it sets this class's own type GUID and stamps CreateDate
	  /// with the local time of construction, not UTC.
	  /// </summary>
	  public ReceivingItem()
	  {
	  	 // Each class in this file uses a different GUID here; the ResourceData constructor does
	  	 // not assign it and leaves it to what base(data) sets.
	  	 _resourceTypeGUID = new Guid("f2bdcacf-632d-4793-90ba-4e10184809d7");
	  	 CreateDate = global::System.DateTime.Now;	  }
      /// <summary>
      /// base(data) runs before any field is filled. Each result is cast to the field's type, so
      /// the label, the type string and the cast must all name the same class, or the explicit cast
      /// throws InvalidCastException on a mismatched object.
      /// </summary>
      public ReceivingItem(ResourceData data) : base(data)
      {
        // Each label must match the data class name exactly, spaces included. Type.GetType takes a
        // namespace-qualified name, so it returns null if the class leaves the LorveTra
        // namespace.
        _associatedDocuments = (AssociatedDocuments[]) ServiceHelper.PopulateDataClassArray(this, @"Associated Documents", Type.GetType(@"LorveTra.AssociatedDocuments"));
        _audit = (Audit[]) ServiceHelper.PopulateDataClassArray(this, @"Audit", Type.GetType(@"LorveTra.Audit"));
        _comment = (Comment) ServiceHelper.PopulateDataClass(this, @"Comment", Type.GetType(@"LorveTra.Comment"));
        _inventoryRulePrerequisite = (InventoryRulePrerequisite[]) ServiceHelper.PopulateDataClassArray(this, @"Inventory Rule Prerequisite", Type.GetType(@"LorveTra.InventoryRulePrerequisite"));
        _parentLines = (ParentLines[]) ServiceHelper.PopulateDataClassArray(this, @"Parent Lines", Type.GetType(@"LorveTra.ParentLines"));
        _receivingItemUpgradeEvent = (ReceivingItemUpgradeEvent[]) ServiceHelper.PopulateDataClassArray(this, @"Receiving Item Upgrade Event", Type.GetType(@"LorveTra.ReceivingItemUpgradeEvent"));
        _resourceMerge = (ResourceMerge[]) ServiceHelper.PopulateDataClassArray(this, @"Resource Merge", Type.GetType(@"LorveTra.ResourceMerge"));
        // Comes after every populate call, as in each data constructor in this file, so a new data
        // class field must be populated above this line.
        ServiceHelper.RemoveDataClassesByResource(this);
      }// Associated Documents
/// <summary>
/// Writable: the setter stores the new array and passes the property name, which has no space
/// unlike the label, to setDirty.
/// </summary>
public AssociatedDocuments[] AssociatedDocuments
{
	get { return _associatedDocuments; }
	set {
		_associatedDocuments = value;
		setDirty("AssociatedDocuments");
	}
}

    /// <summary>
    /// Rebuilds the array instead of changing it in place: MergeItems returns an ArrayList built
    /// from the current array and the item, ToArray(typeof(AssociatedDocuments)) turns it back into
    /// a typed array, and assigning through the property rather than the field is what calls
    /// setDirty. ToArray throws InvalidCastException if any element is not an AssociatedDocuments.
    /// </summary>
    public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
    {
      ArrayList arrayListReturnValue = ServiceHelper.MergeItems(this._associatedDocuments, associatedDocuments);
      this.AssociatedDocuments =  (AssociatedDocuments[]) arrayListReturnValue.ToArray(typeof(AssociatedDocuments));
    }
	/// <summary>
	/// Mirrors the Add helper: the ArrayList from RemoveItem replaces the whole array through the
	/// property, so the removal is flagged dirty too.
	/// </summary>
	public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)   
  {
      ArrayList arratListReturnValue = ServiceHelper.RemoveItem(this._associatedDocuments, associatedDocuments);
      this.AssociatedDocuments =  (AssociatedDocuments[]) arratListReturnValue.ToArray(typeof(AssociatedDocuments));
  }

// Audit
public Audit[] Audit
{
	get { return _audit; }
	// The empty setter discards any value and calls no setDirty, so Audit only comes from the
	// ResourceData constructor.
	set { }
}
// Comment
public Comment Comment
{
	get { return _comment; }
	set {
		_comment = value;
		// The dirty flag names the property, Comment, which here happens to equal its label.
		setDirty("Comment");
	}
}
// Inventory Rule Prerequisite
public InventoryRulePrerequisite[] InventoryRulePrerequisite
{
	get { return _inventoryRulePrerequisite; }
	// Ignores assignment like Audit; there is no helper to add or remove prerequisites on this
	// class.
	set { }
}
// Parent Lines
public ParentLines[] ParentLines
{
	get { return _parentLines; }
	set {
		_parentLines = value;
		setDirty("ParentLines");
	}
}

    public void AddParentLinesItem(ParentLines parentLines)
    {
      // Same rebuild-and-assign pattern as the associated documents helper, with ParentLines as
      // the element type for ToArray.
      ArrayList arrayListReturnValue = ServiceHelper.MergeItems(this._parentLines, parentLines);
      this.ParentLines =  (ParentLines[]) arrayListReturnValue.ToArray(typeof(ParentLines));
    }
	public void RemoveParentLinesItem(ParentLines parentLines)   
  {
      // The variable is named arratListReturnValue here as in the other Remove helpers; it holds
      // the ArrayList that RemoveItem returns.
      ArrayList arratListReturnValue = ServiceHelper.RemoveItem(this._parentLines, parentLines);
      this.ParentLines =  (ParentLines[]) arratListReturnValue.ToArray(typeof(ParentLines));
  }

// Receiving Item Upgrade Event
public ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent
{
	get { return _receivingItemUpgradeEvent; }
	// Assignments are dropped silently, so code that sets this property sees no change and no
	// dirty flag.
	set { }
}
// Resource Merge
public ResourceMerge[] ResourceMerge
{
	get { return _resourceMerge; }
	// Read-only in effect, as on every class in this file that carries ResourceMerge.
	set { }
}

}

// ReceivingSlip
[global::System.Serializable()]
public  class ReceivingSlip : BaseResource
{
    /// <summary>
    /// Carries the same data classes as ReceivingItem plus ReceivedLineItems and
    /// ReceivingSlipDetails, with the same properties writable and the same ones ignoring
    /// assignment.
    /// </summary>
    private AssociatedDocuments[] _associatedDocuments;
    private Audit[] _audit;
    private  Comment _comment;
    private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
    private ParentLines[] _parentLines;
    private ReceivedLineItems[] _receivedLineItems;
    private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
    private  ReceivingSlipDetails _receivingSlipDetails;
    private ResourceMerge[] _resourceMerge;
	  
	  public ReceivingSlip()
	  {
	  	 // A GUID distinct from ReceivingItem's, so the two classes are told apart by type even
	  	 // though most of their members match.
	  	 _resourceTypeGUID = new Guid("df2f98f8-b408-4776-88e0-5418d917e833");
	  	 CreateDate = global::System.DateTime.Now;	  }
      public ReceivingSlip(ResourceData data) : base(data)
      {
        _associatedDocuments = (AssociatedDocuments[]) ServiceHelper.PopulateDataClassArray(this, @"Associated Documents", Type.GetType(@"LorveTra.AssociatedDocuments"));
        _audit = (Audit[]) ServiceHelper.PopulateDataClassArray(this, @"Audit", Type.GetType(@"LorveTra.Audit"));
        _comment = (Comment) ServiceHelper.PopulateDataClass(this, @"Comment", Type.GetType(@"LorveTra.Comment"));
        _inventoryRulePrerequisite = (InventoryRulePrerequisite[]) ServiceHelper.PopulateDataClassArray(this, @"Inventory Rule Prerequisite", Type.GetType(@"LorveTra.InventoryRulePrerequisite"));
        _parentLines = (ParentLines[]) ServiceHelper.PopulateDataClassArray(this, @"Parent Lines", Type.GetType(@"LorveTra.ParentLines"));
        // One of the two data classes ReceivingItem lacks; its label, type string and cast follow
        // the same three-way naming rule.
        _receivedLineItems = (ReceivedLineItems[]) ServiceHelper.PopulateDataClassArray(this, @"Received Line Items", Type.GetType(@"LorveTra.ReceivedLineItems"));
        _receivingItemUpgradeEvent = (ReceivingItemUpgradeEvent[]) ServiceHelper.PopulateDataClassArray(this, @"Receiving Item Upgrade Event", Type.GetType(@"LorveTra.ReceivingItemUpgradeEvent"));
        // A single object, so PopulateDataClass is used, and the property below is writable
        // without Add or Remove helpers.
        _receivingSlipDetails = (ReceivingSlipDetails) ServiceHelper.PopulateDataClass(this, @"Receiving Slip Details", Type.GetType(@"LorveTra.ReceivingSlipDetails"));
        _resourceMerge = (ResourceMerge[]) ServiceHelper.PopulateDataClassArray(this, @"Resource Merge", Type.GetType(@"LorveTra.ResourceMerge"));
        // Last step again; both new populate calls sit above it.
        ServiceHelper.RemoveDataClassesByResource(this);
      }// Associated Documents
public AssociatedDocuments[] AssociatedDocuments
{
	get { return _associatedDocuments; }
	set {
		_associatedDocuments = value;
		setDirty("AssociatedDocuments");
	}
}

    public void AddAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)
    {
      ArrayList arrayListReturnValue = ServiceHelper.MergeItems(this._associatedDocuments, associatedDocuments);
      this.AssociatedDocuments =  (AssociatedDocuments[]) arrayListReturnValue.ToArray(typeof(AssociatedDocuments));
    }
	public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments)   
  {
      ArrayList arratListReturnValue = ServiceHelper.RemoveItem(this._associatedDocuments, associatedDocuments);
      this.AssociatedDocuments =  (AssociatedDocuments[]) arratListReturnValue.ToArray(typeof(AssociatedDocuments));
  }

// Audit
public Audit[] Audit
{
	get { return _audit; }
	set { }
}
// Comment
public Comment Comment
{
	get { return _comment; }
	set {
		_comment = value;
		setDirty("Comment");
	}
}
// Inventory Rule Prerequisite
public InventoryRulePrerequisite[] InventoryRulePrerequisite
{
	get { return _inventoryRulePrerequisite; }
	set { }
}
// Parent Lines
public ParentLines[] ParentLines
{
	get { return _parentLines; }
	set {
		_parentLines = value;
		setDirty("ParentLines");
	}
}

    public void AddParentLinesItem(ParentLines parentLines)
    {
      ArrayList arrayListReturnValue = ServiceHelper.MergeItems(this._parentLines, parentLines);
      this.ParentLines =  (ParentLines[]) arrayListReturnValue.ToArray(typeof(ParentLines));
    }
	public void RemoveParentLinesItem(ParentLines parentLines)   
  {
      ArrayList arratListReturnValue = ServiceHelper.RemoveItem(this._parentLines, parentLines);
      this.ParentLines =  (ParentLines[]) arratListReturnValue.ToArray(typeof(ParentLines));
  }

// Received Line Items
public ReceivedLineItems[] ReceivedLineItems
{
	get { return _receivedLineItems; }
	set {
		_receivedLineItems = value;
		setDirty("ReceivedLineItems");
	}
}

    /// <summary>
    /// Same MergeItems, ToArray and property-assignment sequence, so adding a line item also marks
    /// ReceivedLineItems dirty.
    /// </summary>
    public void AddReceivedLineItemsItem(ReceivedLineItems receivedLineItems)
    {
      ArrayList arrayListReturnValue = ServiceHelper.MergeItems(this._receivedLineItems, receivedLineItems);
      this.ReceivedLineItems =  (ReceivedLineItems[]) arrayListReturnValue.ToArray(typeof(ReceivedLineItems));
    }
	public void RemoveReceivedLineItemsItem(ReceivedLineItems receivedLineItems)   
  {
      ArrayList arratListReturnValue = ServiceHelper.RemoveItem(this._receivedLineItems, receivedLineItems);
      // The result replaces the array through the property, never the field, so
      // setDirty("ReceivedLineItems") runs.
      this.ReceivedLineItems =  (ReceivedLineItems[]) arratListReturnValue.ToArray(typeof(ReceivedLineItems));
  }

// Receiving Item Upgrade Event
public ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent
{
	get { return _receivingItemUpgradeEvent; }
	// Unlike the received line items, upgrade events cannot be replaced or extended from this
	// class.
	set { }
}
// Receiving Slip Details
public ReceivingSlipDetails ReceivingSlipDetails
{
	get { return _receivingSlipDetails; }
	set {
		_receivingSlipDetails = value;
		// The dirty name is the property name without spaces, not the "Receiving Slip Details"
		// label.
		setDirty("ReceivingSlipDetails");
	}
}
// Resource Merge
public ResourceMerge[] ResourceMerge
{
	get { return _resourceMerge; }
	set { }
}

}

// Role
[global::System.Serializable()]
public  class Role : BaseResource
{
    /// <summary>
    /// Holds only the three data classes that every class here except RTCIManagedResource carries,
    /// and none of them accepts assignment.
    /// </summary>
    private Audit[] _audit;
    private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
    private ResourceMerge[] _resourceMerge;
	  
	  public Role()
	  {
	  	 // The only thing that tells a new Role apart from RPMSoftwareInstallationFile or
	  	 // RTESoftwareInstallationFile, which have the same members.
	  	 _resourceTypeGUID = new Guid("8c6ee22e-4d8e-4023-b4e2-bd6e71e55e54");
	  	 CreateDate = global::System.DateTime.Now;	  }
      public Role(ResourceData data) : base(data)
      {
        _audit = (Audit[]) ServiceHelper.PopulateDataClassArray(this, @"Audit", Type.GetType(@"LorveTra.Audit"));
        _inventoryRulePrerequisite = (InventoryRulePrerequisite[]) ServiceHelper.PopulateDataClassArray(this, @"Inventory Rule Prerequisite", Type.GetType(@"LorveTra.InventoryRulePrerequisite"));
        _resourceMerge = (ResourceMerge[]) ServiceHelper.PopulateDataClassArray(this, @"Resource Merge", Type.GetType(@"LorveTra.ResourceMerge"));
        // Runs after the three populate calls, matching every other data constructor in this file.
        ServiceHelper.RemoveDataClassesByResource(this);
      }// Audit
public Audit[] Audit
{
	get { return _audit; }
	set { }
}
// Inventory Rule Prerequisite
public InventoryRulePrerequisite[] InventoryRulePrerequisite
{
	get { return _inventoryRulePrerequisite; }
	set { }
}
// Resource Merge
public ResourceMerge[] ResourceMerge
{
	get { return _resourceMerge; }
	// With all three setters empty, a Role has nothing to mark dirty through its own members.
	set { }
}

}

// RPMSoftwareInstallationFile
[global::System.Serializable()]
public  class RPMSoftwareInstallationFile : BaseResource
{
    /// <summary>
    /// Same shape as Role; only the type GUID set in the parameterless constructor differs.
    /// </summary>
    private Audit[] _audit;
    private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
    private ResourceMerge[] _resourceMerge;
	  
	  public RPMSoftwareInstallationFile()
	  {
	  	 _resourceTypeGUID = new Guid("3fe6ec77-2eab-46f7-9615-59654cda8c22");
	  	 CreateDate = global::System.DateTime.Now;	  }
      public RPMSoftwareInstallationFile(ResourceData data) : base(data)
      {
        _audit = (Audit[]) ServiceHelper.PopulateDataClassArray(this, @"Audit", Type.GetType(@"LorveTra.Audit"));
        _inventoryRulePrerequisite = (InventoryRulePrerequisite[]) ServiceHelper.PopulateDataClassArray(this, @"Inventory Rule Prerequisite", Type.GetType(@"LorveTra.InventoryRulePrerequisite"));
        _resourceMerge = (ResourceMerge[]) ServiceHelper.PopulateDataClassArray(this, @"Resource Merge", Type.GetType(@"LorveTra.ResourceMerge"));
        // Final step after filling the three arrays, as in Role.
        ServiceHelper.RemoveDataClassesByResource(this);
      }// Audit
public Audit[] Audit
{
	get { return _audit; }
	set { }
}
// Inventory Rule Prerequisite
public InventoryRulePrerequisite[] InventoryRulePrerequisite
{
	get { return _inventoryRulePrerequisite; }
	set { }
}
// Resource Merge
public ResourceMerge[] ResourceMerge
{
	get { return _resourceMerge; }
	set { }
}

}

// RPMSoftwareUpdate
[global::System.Serializable()]
public  class RPMSoftwareUpdate : BaseResource
{
    /// <summary>
    /// The largest class here: twenty data classes, of which only DataProvider, SoftwareImage and
    /// D_SoftwareUpdateCategory have working setters, and only DataProvider has Add and Remove
    /// helpers.
    /// </summary>
    private  AgentDiscoveryDetails _agentDiscoveryDetails;
    private Audit[] _audit;
    private DataProvider[] _dataProvider;
    private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
    private PMSeverityRating[] _pMSeverityRating;
    private  PMUpdatePrerequisiteCollection _pMUpdatePrerequisiteCollection;
    private ProviderReference[] _providerReference;
    private ResourceMerge[] _resourceMerge;
    /// <summary>
    /// The field and its label drop the D_ prefix while the type and property keep it.
    /// </summary>
    private  D_SoftwareComponent _softwareComponent;
    private  SoftwareComponentState _softwareComponentState;
    private SoftwareDependency[] _softwareDependency;
    private  SoftwareImage _softwareImage;
    /// <summary>
    /// An array despite the singular field name, so it is filled by PopulateDataClassArray.
    /// </summary>
    private  D_SoftwareUpdate[] _softwareUpdate;
    private  D_SoftwareUpdateCategory _softwareUpdateCategory;
    private SoftwareUpdateDownload[] _softwareUpdateDownload;
    private SoftwareUpdateDownloadRequest[] _softwareUpdateDownloadRequest;
    private  SoftwareUpdateInstallationType _softwareUpdateInstallationType;
    private  SoftwareUpdateRecommendedCommandline _softwareUpdateRecommendedCommandline;
    private SoftwareUpdateTaskRevision[] _softwareUpdateTaskRevision;
    private VersionKnownAs[] _versionKnownAs;
	  
	  public RPMSoftwareUpdate()
	  {
	  	 _resourceTypeGUID = new Guid("e033b8ea-0605-45df-a2ee-2d612e756594");
	  	 CreateDate = global::System.DateTime.Now;	  }
      /// <summary>
      /// Fills all twenty fields in declaration order before removing the data classes.
      /// </summary>
      public RPMSoftwareUpdate(ResourceData data) : base(data)
      {
        _agentDiscoveryDetails = (AgentDiscoveryDetails) ServiceHelper.PopulateDataClass(this, @"Agent Discovery Details", Type.GetType(@"LorveTra.AgentDiscoveryDetails"));
        _audit = (Audit[]) ServiceHelper.PopulateDataClassArray(this, @"Audit", Type.GetType(@"LorveTra.Audit"));
        _dataProvider = (DataProvider[]) ServiceHelper.PopulateDataClassArray(this, @"Data Provider", Type.GetType(@"LorveTra.DataProvider"));
        _inventoryRulePrerequisite = (InventoryRulePrerequisite[]) ServiceHelper.PopulateDataClassArray(this, @"Inventory Rule Prerequisite", Type.GetType(@"LorveTra.InventoryRulePrerequisite"));
        _pMSeverityRating = (PMSeverityRating[]) ServiceHelper.PopulateDataClassArray(this, @"PM Severity Rating", Type.GetType(@"LorveTra.PMSeverityRating"));
        _pMUpdatePrerequisiteCollection = (PMUpdatePrerequisiteCollection) ServiceHelper.PopulateDataClass(this, @"PM Update Prerequisite Collection", Type.GetType(@"LorveTra.PMUpdatePrerequisiteCollection"));
        _providerReference = (ProviderReference[]) ServiceHelper.PopulateDataClassArray(this, @"Provider Reference", Type.GetType(@"LorveTra.ProviderReference"));
        _resourceMerge = (ResourceMerge[]) ServiceHelper.PopulateDataClassArray(this, @"Resource Merge", Type.GetType(@"LorveTra.ResourceMerge"));
        // The label "Software Component" and the type string D_SoftwareComponent are passed as
        // separate arguments, so a label is not derived from its type name.
        _softwareComponent = (D_SoftwareComponent) ServiceHelper.PopulateDataClass(this, @"Software Component", Type.GetType(@"LorveTra.D_SoftwareComponent"));
        _softwareComponentState = (SoftwareComponentState) ServiceHelper.PopulateDataClass(this, @"Software Component State", Type.GetType(@"LorveTra.SoftwareComponentState"));
        _softwareDependency = (SoftwareDependency[]) ServiceHelper.PopulateDataClassArray(this, @"Software Dependency", Type.GetType(@"LorveTra.SoftwareDependency"));
        _softwareImage = (SoftwareImage) ServiceHelper.PopulateDataClass(this, @"Software Image", Type.GetType(@"LorveTra.SoftwareImage"));
        // Also labelled without the D_ prefix, while the type and cast use D_SoftwareUpdate[].
        _softwareUpdate = (D_SoftwareUpdate[]) ServiceHelper.PopulateDataClassArray(this, @"Software Update", Type.GetType(@"LorveTra.D_SoftwareUpdate"));
        _softwareUpdateCategory = (D_SoftwareUpdateCategory) ServiceHelper.PopulateDataClass(this, @"Software Update Category", Type.GetType(@"LorveTra.D_SoftwareUpdateCategory"));
        _softwareUpdateDownload = (SoftwareUpdateDownload[]) ServiceHelper.PopulateDataClassArray(this, @"Software Update Download", Type.GetType(@"LorveTra.SoftwareUpdateDownload"));
        _softwareUpdateDownloadRequest = (SoftwareUpdateDownloadRequest[]) ServiceHelper.PopulateDataClassArray(this, @"Software Update Download Request", Type.GetType(@"LorveTra.SoftwareUpdateDownloadRequest"));
        _softwareUpdateInstallationType = (SoftwareUpdateInstallationType) ServiceHelper.PopulateDataClass(this, @"Software Update Installation Type", Type.GetType(@"LorveTra.SoftwareUpdateInstallationType"));
        _softwareUpdateRecommendedCommandline = (SoftwareUpdateRecommendedCommandline) ServiceHelper.PopulateDataClass(this, @"Software Update Recommended Commandline", Type.GetType(@"LorveTra.SoftwareUpdateRecommendedCommandline"));
        _softwareUpdateTaskRevision = (SoftwareUpdateTaskRevision[]) ServiceHelper.PopulateDataClassArray(this, @"Software Update Task Revision", Type.GetType(@"LorveTra.SoftwareUpdateTaskRevision"));
        // The one label in this file written without spaces; it is passed exactly as written.
        _versionKnownAs = (VersionKnownAs[]) ServiceHelper.PopulateDataClassArray(this, @"VersionKnownAs", Type.GetType(@"LorveTra.VersionKnownAs"));
        // Still the last call, after all twenty populate calls.
        ServiceHelper.RemoveDataClassesByResource(this);
      }// Agent Discovery Details
public AgentDiscoveryDetails AgentDiscoveryDetails
{
	get { return _agentDiscoveryDetails; }
	// The single agent discovery details object is ignored on assignment like the other read-only
	// members.
	set { }
}
// Audit
public Audit[] Audit
{
	get { return _audit; }
	set { }
}
// Data Provider
public DataProvider[] DataProvider
{
	get { return _dataProvider; }
	set {
		_dataProvider = value;
		setDirty("DataProvider");
	}
}

    /// <summary>
    /// Same rebuild pattern as elsewhere; the new array reaches the field only through the
    /// DataProvider setter, which flags it dirty.
    /// </summary>
    public void AddDataProviderItem(DataProvider dataProvider)
    {
      ArrayList arrayListReturnValue = ServiceHelper.MergeItems(this._dataProvider, dataProvider);
      this.DataProvider =  (DataProvider[]) arrayListReturnValue.ToArray(typeof(DataProvider));
    }
	public void RemoveDataProviderItem(DataProvider dataProvider)   
  {
      ArrayList arratListReturnValue = ServiceHelper.RemoveItem(this._dataProvider, dataProvider);
      // A removal also goes through the property, so the provider list is marked dirty.
      this.DataProvider =  (DataProvider[]) arratListReturnValue.ToArray(typeof(DataProvider));
  }

// Inventory Rule Prerequisite
public InventoryRulePrerequisite[] InventoryRulePrerequisite
{
	get { return _inventoryRulePrerequisite; }
	set { }
}
// PM Severity Rating
public PMSeverityRating[] PMSeverityRating
{
	get { return _pMSeverityRating; }
	set { }
}
// PM Update Prerequisite Collection
public PMUpdatePrerequisiteCollection PMUpdatePrerequisiteCollection
{
	get { return _pMUpdatePrerequisiteCollection; }
	set { }
}
// Provider Reference
public ProviderReference[] ProviderReference
{
	get { return _providerReference; }
	set { }
}
// Resource Merge
public ResourceMerge[] ResourceMerge
{
	get { return _resourceMerge; }
	set { }
}
// Software Component
public  D_SoftwareComponent D_SoftwareComponent
{
	get { return _softwareComponent; }
	// The property and field names differ, since the property keeps the D_ prefix while the field
	// does not.
	set { }
}
// Software Component State
public SoftwareComponentState SoftwareComponentState
{
	get { return _softwareComponentState; }
	set { }
}
// Software Dependency
public SoftwareDependency[] SoftwareDependency
{
	get { return _softwareDependency; }
	set { }
}
// Software Image
public SoftwareImage SoftwareImage
{
	get { return _softwareImage; }
	set {
		_softwareImage = value;
		// SoftwareImage is one of only three writable members of this class.
		setDirty("SoftwareImage");
	}
}
// Software Update
public D_SoftwareUpdate[] D_SoftwareUpdate
{
	get { return _softwareUpdate; }
	set { }
}
// Software Update Category
public D_SoftwareUpdateCategory D_SoftwareUpdateCategory
{
	get { return _softwareUpdateCategory; }
	set {
		_softwareUpdateCategory = value;
		// setDirty gets the property name with its D_ prefix, not the field name or the "Software
		// Update Category" label.
		setDirty("D_SoftwareUpdateCategory");
	}
}
// Software Update Download
public SoftwareUpdateDownload[] SoftwareUpdateDownload
{
	get { return _softwareUpdateDownload; }
	set { }
}
// Software Update Download Request
public SoftwareUpdateDownloadRequest[] SoftwareUpdateDownloadRequest
{
	get { return _softwareUpdateDownloadRequest; }
	set { }
}
// Software Update Installation Type
public SoftwareUpdateInstallationType SoftwareUpdateInstallationType
{
	get { return _softwareUpdateInstallationType; }
	set { }
}
// Software Update Recommended Commandline
public SoftwareUpdateRecommendedCommandline SoftwareUpdateRecommendedCommandline
{
	get { return _softwareUpdateRecommendedCommandline; }
	set { }
}
// Software Update Task Revision
public SoftwareUpdateTaskRevision[] SoftwareUpdateTaskRevision
{
	get { return _softwareUpdateTaskRevision; }
	set { }
}
// VersionKnownAs
public VersionKnownAs[] VersionKnownAs
{
	get { return _versionKnownAs; }
	// The last of the read-only members; setting it leaves the value from the data constructor in
	// place.
	set { }
}

}

// RTCIManagedResource
[global::System.Serializable()]
public  class RTCIManagedResource : BaseResource
{
	  
	  /// <summary>
	  /// Has no data classes, so a new instance differs from other resources only by this GUID and
	  /// CreateDate.
	  /// </summary>
	  public RTCIManagedResource()
	  {
	  	 _resourceTypeGUID = new Guid("677f5bd0-3b11-4136-adba-fd68bd3562f7");
	  	 CreateDate = global::System.DateTime.Now;	  }
      public RTCIManagedResource(ResourceData data) : base(data)
      {
        // Called even though there are no fields to fill, keeping the same final step as every
        // other data constructor here.
        ServiceHelper.RemoveDataClassesByResource(this);
      }}

// RTESoftwareInstallationFile
[global::System.Serializable()]
public  class RTESoftwareInstallationFile : BaseResource
{
    /// <summary>
    /// Same three read-only data classes as Role and RPMSoftwareInstallationFile; only the GUID
    /// below sets it apart.
    /// </summary>
    private Audit[] _audit;
    private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
    private ResourceMerge[] _resourceMerge;
	  
	  public RTESoftwareInstallationFile()
	  {
	  	 _resourceTypeGUID = new Guid("abeca554-6720-4ed3-866d-5abe0450f38b");
	  	 CreateDate = global::System.DateTime.Now;	  }
      /// <summary>
      /// Populates the three arrays, then removes the data classes, as in the two matching classes
      /// above.
      /// </summary>
      public RTESoftwareInstallationFile(ResourceData data) : base(data)
      {
        _audit = (Audit[]) ServiceHelper.PopulateDataClassArray(this, @"Audit", Type.GetType(@"LorveTra.Audit"));
        _inventoryRulePrerequisite = (InventoryRulePrerequisite[]) ServiceHelper.PopulateDataClassArray(this, @"Inventory Rule Prerequisite", Type.GetType(@"LorveTra.InventoryRulePrerequisite"));
        _resourceMerge = (ResourceMerge[]) ServiceHelper.PopulateDataClassArray(this, @"Resource Merge", Type.GetType(@"LorveTra.ResourceMerge"));
        ServiceHelper.RemoveDataClassesByResource(this);
      }// Audit
public Audit[] Audit
{
	get { return _audit; }
	set { }
}
// Inventory Rule Prerequisite
public InventoryRulePrerequisite[] InventoryRulePrerequisite
{
	get { return _inventoryRulePrerequisite; }
	set { }
}
// Resource Merge
public ResourceMerge[] ResourceMerge
{
	get { return _resourceMerge; }
	// As on every class here, ResourceMerge keeps whatever the data constructor loaded.
	set { }
}

}
}
