/*
 * Turns resource records into typed objects. Each class derives from BaseResource. Its data
 * constructor pulls named child data classes out of a ResourceData through ServiceHelper into
 * typed fields, then calls ServiceHelper.RemoveDataClassesByResource once all of its reads are
 * done. The default constructor instead builds an empty resource, stamping a fixed type GUID and
 * the local creation time. Getters hand back the fields; some setters store the value and call
 * setDirty with the property's name, while others ignore the value. Where a collection has Add and
 * Remove methods, they rebuild the array through ServiceHelper and assign it through the property,
 * so the dirty mark is raised.
 */
using System;
using System.Data;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	#region Resources

	
	/// <summary>
	/// Class: WorkflowFile
	/// </summary>
	[Serializable]
	public class WorkflowFile : BaseResource
	{
        #region Class data
		/// <summary>
		/// All four fields stay null after the default constructor. Only the ResourceData
		/// constructor fills the three arrays and the single record, so code holding a freshly
		/// created WorkflowFile gets null from these getters until D_WorkflowFile is assigned.
		/// </summary>
		private Audit[] _audit = null;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite = null;
		private ResourceMerge[] _resourceMerge = null;
		/// <summary>
		/// This is a single record rather than an array: it is read with PopulateDataClass, not
		/// PopulateDataClassArray, and cast to one D_WorkflowFile.
		/// </summary>
		private D_WorkflowFile _workflowFile = null;
        #endregion
	
		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public WorkflowFile() : base()
		{
			// Set this Resource Type GUID in the base class
			_resourceTypeGUID = new global::System.Guid("ec75ddc3-5413-4e95-8818-a095673fdd23");
				
			// Create Date
			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Return a WorkflowFile from the data class.
		/// </summary>
		/// <param name="data">Parent data class</param>
		public WorkflowFile(ResourceData data) : base(data)
		{
			// The second argument is a label written with spaces, and the third is the CLR type.
			// Type.GetType resolves that type from a namespace-qualified name with no assembly
			// part, so it only searches the calling assembly and mscorlib and returns null when
			// nothing matches. Renaming the class or the LorveTra namespace therefore means
			// changing this string too.
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			// The returned object is cast straight to the array type. A null result stays null,
			// and a result of any other type throws InvalidCastException here, which aborts
			// construction of the whole resource.
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// This is the last read, and it comes before RemoveDataClassesByResource. A new child
			// data class for this resource belongs above that call, which every constructor in
			// this file keeps as its final step.
			_workflowFile = (D_WorkflowFile)ServiceHelper.PopulateDataClass(this, "Workflow File", Type.GetType("LorveTra.D_WorkflowFile"));
		
			//remove added data classesfrom the parent data class
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// The setter below discards its value, so this array only ever holds what the ResourceData
		/// constructor read, and assigning it raises no dirty mark.
		/// </summary>
		public Audit[] Audit
		{
			get
			{
				return _audit;
			}
			set{ }
		}

		/// <summary>
		/// Like Audit, the setter of this array ignores assignments, so its contents come only from
		/// the "Inventory Rule Prerequisite" read.
		/// </summary>
		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get
			{
				return _inventoryRulePrerequisite;
			}
			set{ }
		}

		/// <summary>
		/// Same read-only behaviour: the value comes from the "Resource Merge" read and no setter
		/// call changes it.
		/// </summary>
		public ResourceMerge[] ResourceMerge
		{
			get
			{
				return _resourceMerge;
			}
			set{ }
		}

		/// <summary>
		/// Unlike the three arrays above, this property's setter stores the value, so a caller can
		/// attach a record to a default-constructed WorkflowFile.
		/// </summary>
		public D_WorkflowFile D_WorkflowFile
		{
			get
			{
				return _workflowFile;
			}
			set
			{
				_workflowFile = value;
				// The string passed to setDirty spells the property name, not the field name
				// _workflowFile, so renaming the property requires the same change here.
				setDirty("D_WorkflowFile");
			}
		}

		#endregion
	}
	
	/// <summary>
	/// Class: WorkflowFolder
	/// </summary>
	[Serializable]
	public class WorkflowFolder : BaseResource
	{
        #region Class data
		/// <summary>
		/// Same layout as WorkflowFile, but the single record is a D_WorkflowFolder with its own
		/// field and property.
		/// </summary>
		private Audit[] _audit = null;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite = null;
		private ResourceMerge[] _resourceMerge = null;
		private D_WorkflowFolder _workflowFolder = null;
        #endregion
	
		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public WorkflowFolder() : base()
		{
			// Set this Resource Type GUID in the base class
			_resourceTypeGUID = new global::System.Guid("473dc538-07c5-40cc-bc37-7ec0b0ca3726");
				
			// Create Date
			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Return a WorkflowFolder from the data class.
		/// </summary>
		/// <param name="data">Parent data class</param>
		public WorkflowFolder(ResourceData data) : base(data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// The folder record is read under the label "Workflow Folder" and cast to one
			// D_WorkflowFolder; a null result leaves the property null.
			_workflowFolder = (D_WorkflowFolder)ServiceHelper.PopulateDataClass(this, "Workflow Folder", Type.GetType("LorveTra.D_WorkflowFolder"));
		
			//remove added data classesfrom the parent data class
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// The setter ignores its value; the array is filled only by the data constructor.
		/// </summary>
		public Audit[] Audit
		{
			get
			{
				return _audit;
			}
			set{ }
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get
			{
				return _inventoryRulePrerequisite;
			}
			set{ }
		}

		public ResourceMerge[] ResourceMerge
		{
			get
			{
				return _resourceMerge;
			}
			set{ }
		}

		/// <summary>
		/// This is the only property of WorkflowFolder whose setter stores the value and marks the
		/// resource dirty.
		/// </summary>
		public D_WorkflowFolder D_WorkflowFolder
		{
			get
			{
				return _workflowFolder;
			}
			set
			{
				_workflowFolder = value;
				// The name passed to setDirty matches this property, so both must change together.
				setDirty("D_WorkflowFolder");
			}
		}

		#endregion
	}
	
	/// <summary>
	/// Class: WorkflowInstalledServer
	/// </summary>
	[Serializable]
	public class WorkflowInstalledServer : BaseResource
	{
        #region Class data
		/// <summary>
		/// Unlike most classes here, this one keeps no InventoryRulePrerequisite or ResourceMerge
		/// arrays. Its role array is its one other collection and, having a storing setter, the one
		/// collection that can be edited.
		/// </summary>
		private Audit[] _audit = null;
		private D_WorkflowInstalledServer _workflowInstalledServer = null;
		private WorkflowInstalledServerRole[] _workflowInstalledServerRole = null;
        #endregion
	
		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public WorkflowInstalledServer() : base()
		{
			// Set this Resource Type GUID in the base class
			_resourceTypeGUID = new global::System.Guid("ebe2889b-25cc-46e5-b0cc-12b1a6c49e70");
				
			// Create Date
			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Return a WorkflowInstalledServer from the data class.
		/// </summary>
		/// <param name="data">Parent data class</param>
		public WorkflowInstalledServer(ResourceData data) : base(data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_workflowInstalledServer = (D_WorkflowInstalledServer)ServiceHelper.PopulateDataClass(this, "Workflow Installed Server", Type.GetType("LorveTra.D_WorkflowInstalledServer"));
			// The roles are read after the single D_WorkflowInstalledServer record, and all three
			// reads finish before RemoveDataClassesByResource runs.
			_workflowInstalledServerRole = (WorkflowInstalledServerRole[])ServiceHelper.PopulateDataClassArray(this, "Workflow Installed Server Role", Type.GetType("LorveTra.WorkflowInstalledServerRole"));
		
			//remove added data classesfrom the parent data class
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		#endregion
		
		#region Properties
		public Audit[] Audit
		{
			get
			{
				return _audit;
			}
			set{ }
		}

		/// <summary>
		/// The setter stores the record and then calls setDirty with the property name.
		/// </summary>
		public D_WorkflowInstalledServer D_WorkflowInstalledServer
		{
			get
			{
				return _workflowInstalledServer;
			}
			set
			{
				_workflowInstalledServer = value;
				setDirty("D_WorkflowInstalledServer");
			}
		}

		/// <summary>
		/// Both this setter and the Add/Remove methods below end in setDirty, because those methods
		/// assign through this property rather than to the field.
		/// </summary>
		public WorkflowInstalledServerRole[] WorkflowInstalledServerRole
		{
			get
			{
				return _workflowInstalledServerRole;
			}
			set
			{
				_workflowInstalledServerRole = value;
				setDirty("WorkflowInstalledServerRole");
			}
		}

		#endregion
		#region Methods
		/// <summary>
		/// Builds a new array. ServiceHelper.MergeItems receives the current field and the new role
		/// and returns an ArrayList, whose contents become the new array. For example, if it
		/// returns a list of three roles, the property ends up holding a fresh three-element array.
		/// </summary>
		public void AddWorkflowInstalledServerRoleItem(WorkflowInstalledServerRole workflowInstalledServerRole)
		{
			// On a default-constructed resource, _workflowInstalledServerRole is still null when
			// it is passed to MergeItems.
			ArrayList tempArray = ServiceHelper.MergeItems(_workflowInstalledServerRole, workflowInstalledServerRole);
			// ToArray(typeof(WorkflowInstalledServerRole)) makes an array of exactly that element
			// type and throws InvalidCastException if the list holds anything else. Assigning
			// through the property, not the field, is what triggers setDirty.
			WorkflowInstalledServerRole = (WorkflowInstalledServerRole[])tempArray.ToArray(typeof(WorkflowInstalledServerRole));
		}

		/// <summary>
		/// This mirrors the Add method: ServiceHelper.RemoveItem decides which entries remain, and
		/// the result replaces the array through the setter. The resource is marked dirty even when
		/// the returned list is as long as the old array.
		/// </summary>
		public void RemoveWorkflowInstalledServerRoleItem(WorkflowInstalledServerRole workflowInstalledServerRole)
		{
			ArrayList tempArray = ServiceHelper.RemoveItem(_workflowInstalledServerRole, workflowInstalledServerRole);
			// An empty returned list yields a zero-length array, not null.
			WorkflowInstalledServerRole = (WorkflowInstalledServerRole[])tempArray.ToArray(typeof(WorkflowInstalledServerRole));
		}
		#endregion		
	}
	
	/// <summary>
	/// Class: WorkflowLog
	/// </summary>
	[Serializable]
	public class WorkflowLog : BaseResource
	{
        #region Class data
		private Audit[] _audit = null;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite = null;
		private ResourceMerge[] _resourceMerge = null;
		/// <summary>
		/// Here the primary record is an array of D_WorkflowLog read with PopulateDataClassArray,
		/// so one resource can carry several log records.
		/// </summary>
		private D_WorkflowLog[] _workflowLog = null;
        #endregion
	
		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public WorkflowLog() : base()
		{
			// Set this Resource Type GUID in the base class
			_resourceTypeGUID = new global::System.Guid("48df559f-9368-4872-8ed9-3d96cbf42e7e");
				
			// Create Date
			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Return a WorkflowLog from the data class.
		/// </summary>
		/// <param name="data">Parent data class</param>
		public WorkflowLog(ResourceData data) : base(data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// The cast to D_WorkflowLog[] matches the array read. Switching to PopulateDataClass
			// would also need a single-object cast and field.
			_workflowLog = (D_WorkflowLog[])ServiceHelper.PopulateDataClassArray(this, "Workflow Log", Type.GetType("LorveTra.D_WorkflowLog"));
		
			//remove added data classesfrom the parent data class
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		#endregion
		
		#region Properties
		public Audit[] Audit
		{
			get
			{
				return _audit;
			}
			set{ }
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get
			{
				return _inventoryRulePrerequisite;
			}
			set{ }
		}

		public ResourceMerge[] ResourceMerge
		{
			get
			{
				return _resourceMerge;
			}
			set{ }
		}

		/// <summary>
		/// The array is replaced either directly or through
		/// AddD_WorkflowLogItem/RemoveD_WorkflowLogItem, and both routes call setDirty with
		/// "D_WorkflowLog".
		/// </summary>
		public D_WorkflowLog[] D_WorkflowLog
		{
			get
			{
				return _workflowLog;
			}
			set
			{
				_workflowLog = value;
				setDirty("D_WorkflowLog");
			}
		}

		#endregion
		#region Methods
		/// <summary>
		/// Works like the role methods of WorkflowInstalledServer: the current array and the new
		/// record go to MergeItems, and the returned list replaces the array through the property.
		/// </summary>
		public void AddD_WorkflowLogItem(D_WorkflowLog workflowLog)
		{
			ArrayList tempArray = ServiceHelper.MergeItems(_workflowLog, workflowLog);
			// The typed ToArray produces a D_WorkflowLog[]. The assignment goes through the
			// property, so the resource is marked dirty.
			D_WorkflowLog = (D_WorkflowLog[])tempArray.ToArray(typeof(D_WorkflowLog));
		}

		/// <summary>
		/// ServiceHelper.RemoveItem gets the current array and the record and returns the list that
		/// becomes the new array.
		/// </summary>
		public void RemoveD_WorkflowLogItem(D_WorkflowLog workflowLog)
		{
			ArrayList tempArray = ServiceHelper.RemoveItem(_workflowLog, workflowLog);
			// If RemoveItem returns an empty list, D_WorkflowLog becomes a zero-length array
			// rather than null.
			D_WorkflowLog = (D_WorkflowLog[])tempArray.ToArray(typeof(D_WorkflowLog));
		}
		#endregion		
	}
	
	/// <summary>
	/// Class: WorkflowProject
	/// </summary>
	[Serializable]
	public class WorkflowProject : BaseResource
	{
        #region Class data
		/// <summary>
		/// Same shape as WorkflowFile, with a D_WorkflowProject as the single record.
		/// </summary>
		private Audit[] _audit = null;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite = null;
		private ResourceMerge[] _resourceMerge = null;
		private D_WorkflowProject _workflowProject = null;
        #endregion
	
		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public WorkflowProject() : base()
		{
			// Set this Resource Type GUID in the base class
			_resourceTypeGUID = new global::System.Guid("ec512c23-319e-4262-9bba-dea4218ade47");
				
			// Create Date
			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Return a WorkflowProject from the data class.
		/// </summary>
		/// <param name="data">Parent data class</param>
		public WorkflowProject(ResourceData data) : base(data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// The project record is read under the label "Workflow Project" with
			// PopulateDataClass, so it is one object, not an array.
			_workflowProject = (D_WorkflowProject)ServiceHelper.PopulateDataClass(this, "Workflow Project", Type.GetType("LorveTra.D_WorkflowProject"));
		
			//remove added data classesfrom the parent data class
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// The setter discards its value; only the data constructor sets this array.
		/// </summary>
		public Audit[] Audit
		{
			get
			{
				return _audit;
			}
			set{ }
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get
			{
				return _inventoryRulePrerequisite;
			}
			set{ }
		}

		public ResourceMerge[] ResourceMerge
		{
			get
			{
				return _resourceMerge;
			}
			set{ }
		}

		/// <summary>
		/// This setter stores the record and marks "D_WorkflowProject" dirty, so callers can
		/// replace it after construction.
		/// </summary>
		public D_WorkflowProject D_WorkflowProject
		{
			get
			{
				return _workflowProject;
			}
			set
			{
				_workflowProject = value;
				setDirty("D_WorkflowProject");
			}
		}

		#endregion
	}
	
	/// <summary>
	/// Class: WorkflowProjectAssemblyDetails
	/// </summary>
	[Serializable]
	public class WorkflowProjectAssemblyDetails : BaseResource
	{
        #region Class data
		private Audit[] _audit = null;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite = null;
		private ResourceMerge[] _resourceMerge = null;
		/// <summary>
		/// This is an array of detail records, yet its property below has an empty setter and there
		/// are no Add or Remove methods, so after construction it can only be read.
		/// </summary>
		private D_WorkflowProjectAssemblyDetails[] _workflowProjectAssemblyDetails = null;
        #endregion
	
		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public WorkflowProjectAssemblyDetails() : base()
		{
			// Set this Resource Type GUID in the base class
			_resourceTypeGUID = new global::System.Guid("d92f48ce-d800-478a-abe2-2976476d897e");
				
			// Create Date
			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Return a WorkflowProjectAssemblyDetails from the data class.
		/// </summary>
		/// <param name="data">Parent data class</param>
		public WorkflowProjectAssemblyDetails(ResourceData data) : base(data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// The detail records are read as an array under the label "Workflow Project Assembly
			// Details" and cast to D_WorkflowProjectAssemblyDetails[].
			_workflowProjectAssemblyDetails = (D_WorkflowProjectAssemblyDetails[])ServiceHelper.PopulateDataClassArray(this, "Workflow Project Assembly Details", Type.GetType("LorveTra.D_WorkflowProjectAssemblyDetails"));
		
			//remove added data classesfrom the parent data class
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		#endregion
		
		#region Properties
		public Audit[] Audit
		{
			get
			{
				return _audit;
			}
			set{ }
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get
			{
				return _inventoryRulePrerequisite;
			}
			set{ }
		}

		public ResourceMerge[] ResourceMerge
		{
			get
			{
				return _resourceMerge;
			}
			set{ }
		}

		/// <summary>
		/// Unlike the other D_ properties in this file, this setter stores nothing and calls no
		/// setDirty.
		/// </summary>
		public D_WorkflowProjectAssemblyDetails[] D_WorkflowProjectAssemblyDetails
		{
			get
			{
				return _workflowProjectAssemblyDetails;
			}
			set{ }
		}

		#endregion
	}
	
	/// <summary>
	/// Class: WorkflowProjectDetails
	/// </summary>
	[Serializable]
	public class WorkflowProjectDetails : BaseResource
	{
        #region Class data
		private Audit[] _audit = null;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite = null;
		private ResourceMerge[] _resourceMerge = null;
		/// <summary>
		/// The single child record is of type WorkflowPublishedProjectDetails rather than a D_
		/// type.
		/// </summary>
		private WorkflowPublishedProjectDetails _workflowPublishedProjectDetails = null;
        #endregion
	
		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public WorkflowProjectDetails() : base()
		{
			// Set this Resource Type GUID in the base class
			_resourceTypeGUID = new global::System.Guid("1d21fbba-14dd-4c74-816d-1482ae5e39d9");
				
			// Create Date
			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Return a WorkflowProjectDetails from the data class.
		/// </summary>
		/// <param name="data">Parent data class</param>
		public WorkflowProjectDetails(ResourceData data) : base(data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// The record is read as one object under the label "Workflow Published Project
			// Details"; a null result leaves the property null.
			_workflowPublishedProjectDetails = (WorkflowPublishedProjectDetails)ServiceHelper.PopulateDataClass(this, "Workflow Published Project Details", Type.GetType("LorveTra.WorkflowPublishedProjectDetails"));
		
			//remove added data classesfrom the parent data class
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		#endregion
		
		#region Properties
		public Audit[] Audit
		{
			get
			{
				return _audit;
			}
			set{ }
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get
			{
				return _inventoryRulePrerequisite;
			}
			set{ }
		}

		public ResourceMerge[] ResourceMerge
		{
			get
			{
				return _resourceMerge;
			}
			set{ }
		}

		/// <summary>
		/// The setter ignores its value and calls no setDirty, so the record can only be read.
		/// </summary>
		public WorkflowPublishedProjectDetails WorkflowPublishedProjectDetails
		{
			get
			{
				return _workflowPublishedProjectDetails;
			}
			set{ }
		}

		#endregion
	}
	
	/// <summary>
	/// Class: WorkflowProjectVersion
	/// </summary>
	[Serializable]
	public class WorkflowProjectVersion : BaseResource
	{
        #region Class data
		/// <summary>
		/// Holds two editable members: the single D_WorkflowProjectVersion record, and the
		/// WorkflowVersionProductDependencies array, which the Add/Remove methods also change.
		/// </summary>
		private Audit[] _audit = null;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite = null;
		private ResourceMerge[] _resourceMerge = null;
		private D_WorkflowProjectVersion _workflowProjectVersion = null;
		private WorkflowVersionProductDependencies[] _workflowVersionProductDependencies = null;
        #endregion
	
		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public WorkflowProjectVersion() : base()
		{
			// Set this Resource Type GUID in the base class
			_resourceTypeGUID = new global::System.Guid("5248f684-6c1b-4f8f-ab1a-1d231d16116b");
				
			// Create Date
			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Return a WorkflowProjectVersion from the data class.
		/// </summary>
		/// <param name="data">Parent data class</param>
		public WorkflowProjectVersion(ResourceData data) : base(data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// The version record is read as a single object, while the dependencies on the next
			// line are read as an array.
			_workflowProjectVersion = (D_WorkflowProjectVersion)ServiceHelper.PopulateDataClass(this, "Workflow Project Version", Type.GetType("LorveTra.D_WorkflowProjectVersion"));
			// This is the last read before RemoveDataClassesByResource; it is cast to
			// WorkflowVersionProductDependencies[].
			_workflowVersionProductDependencies = (WorkflowVersionProductDependencies[])ServiceHelper.PopulateDataClassArray(this, "Workflow Version Product Dependencies", Type.GetType("LorveTra.WorkflowVersionProductDependencies"));
		
			//remove added data classesfrom the parent data class
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		#endregion
		
		#region Properties
		public Audit[] Audit
		{
			get
			{
				return _audit;
			}
			set{ }
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get
			{
				return _inventoryRulePrerequisite;
			}
			set{ }
		}

		public ResourceMerge[] ResourceMerge
		{
			get
			{
				return _resourceMerge;
			}
			set{ }
		}

		/// <summary>
		/// This setter stores the record and marks "D_WorkflowProjectVersion" dirty.
		/// </summary>
		public D_WorkflowProjectVersion D_WorkflowProjectVersion
		{
			get
			{
				return _workflowProjectVersion;
			}
			set
			{
				_workflowProjectVersion = value;
				setDirty("D_WorkflowProjectVersion");
			}
		}

		/// <summary>
		/// Assigned directly or by the two methods below; every path runs setDirty with
		/// "WorkflowVersionProductDependencies".
		/// </summary>
		public WorkflowVersionProductDependencies[] WorkflowVersionProductDependencies
		{
			get
			{
				return _workflowVersionProductDependencies;
			}
			set
			{
				_workflowVersionProductDependencies = value;
				setDirty("WorkflowVersionProductDependencies");
			}
		}

		#endregion
		#region Methods
		/// <summary>
		/// Passes the current array and the new dependency to ServiceHelper.MergeItems and rebuilds
		/// a typed array from the returned ArrayList. For example, if the returned list holds two
		/// dependencies, the property becomes a two-element array.
		/// </summary>
		public void AddWorkflowVersionProductDependenciesItem(WorkflowVersionProductDependencies workflowVersionProductDependencies)
		{
			ArrayList tempArray = ServiceHelper.MergeItems(_workflowVersionProductDependencies, workflowVersionProductDependencies);
			// Assigning through the property, not the field, triggers the dirty mark.
			WorkflowVersionProductDependencies = (WorkflowVersionProductDependencies[])tempArray.ToArray(typeof(WorkflowVersionProductDependencies));
		}

		/// <summary>
		/// ServiceHelper.RemoveItem returns the list of remaining entries, and that list replaces
		/// the array.
		/// </summary>
		public void RemoveWorkflowVersionProductDependenciesItem(WorkflowVersionProductDependencies workflowVersionProductDependencies)
		{
			ArrayList tempArray = ServiceHelper.RemoveItem(_workflowVersionProductDependencies, workflowVersionProductDependencies);
			// An empty returned list becomes a zero-length array, and the resource is marked dirty
			// either way.
			WorkflowVersionProductDependencies = (WorkflowVersionProductDependencies[])tempArray.ToArray(typeof(WorkflowVersionProductDependencies));
		}
		#endregion		
	}
	
	/// <summary>
	/// Class: WorkflowServer
	/// </summary>
	[Serializable]
	public class WorkflowServer : BaseResource
	{
        #region Class data
		/// <summary>
		/// Carries two extra children, an array of WorkflowCriticalErrorDetails and one
		/// WorkflowServerDetails. Both are exposed through properties whose setters discard the
		/// value.
		/// </summary>
		private Audit[] _audit = null;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite = null;
		private ResourceMerge[] _resourceMerge = null;
		private WorkflowCriticalErrorDetails[] _workflowCriticalErrorDetails = null;
		private WorkflowServerDetails _workflowServerDetails = null;
        #endregion
	
		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public WorkflowServer() : base()
		{
			// Set this Resource Type GUID in the base class
			_resourceTypeGUID = new global::System.Guid("73a01b33-10e7-4354-9745-d066dad855bf");
				
			// Create Date
			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Return a WorkflowServer from the data class.
		/// </summary>
		/// <param name="data">Parent data class</param>
		public WorkflowServer(ResourceData data) : base(data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// Critical error details are read as an array under the label "Workflow Critical Error
			// Details".
			_workflowCriticalErrorDetails = (WorkflowCriticalErrorDetails[])ServiceHelper.PopulateDataClassArray(this, "Workflow Critical Error Details", Type.GetType("LorveTra.WorkflowCriticalErrorDetails"));
			// Server details are read as a single object; like the array above, they are set only
			// here.
			_workflowServerDetails = (WorkflowServerDetails)ServiceHelper.PopulateDataClass(this, "Workflow Server Details", Type.GetType("LorveTra.WorkflowServerDetails"));
		
			//remove added data classesfrom the parent data class
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		#endregion
		
		#region Properties
		public Audit[] Audit
		{
			get
			{
				return _audit;
			}
			set{ }
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get
			{
				return _inventoryRulePrerequisite;
			}
			set{ }
		}

		public ResourceMerge[] ResourceMerge
		{
			get
			{
				return _resourceMerge;
			}
			set{ }
		}

		/// <summary>
		/// The setter ignores its value, so the error list reflects only the data constructor's
		/// read.
		/// </summary>
		public WorkflowCriticalErrorDetails[] WorkflowCriticalErrorDetails
		{
			get
			{
				return _workflowCriticalErrorDetails;
			}
			set{ }
		}

		/// <summary>
		/// No setDirty call here: assigning the server details has no effect.
		/// </summary>
		public WorkflowServerDetails WorkflowServerDetails
		{
			get
			{
				return _workflowServerDetails;
			}
			set{ }
		}

		#endregion
	}
	
	/// <summary>
	/// Class: WorkflowProcessContactResource
	/// </summary>
	[Serializable]
	public class WorkflowProcessContactResource : BaseResource
	{
        #region Class data
		/// <summary>
		/// Holds only the three shared collections. There is no type-specific child record, so the
		/// data constructor does three reads before RemoveDataClassesByResource.
		/// </summary>
		private Audit[] _audit = null;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite = null;
		private ResourceMerge[] _resourceMerge = null;
        #endregion
	
		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public WorkflowProcessContactResource() : base()
		{
			// Set this Resource Type GUID in the base class
			_resourceTypeGUID = new global::System.Guid("4f77e5d4-02d3-4a74-9c8c-9f20c2c65de3");
				
			// Create Date
			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Return a WorkflowProcessContactResource from the data class.
		/// </summary>
		/// <param name="data">Parent data class</param>
		public WorkflowProcessContactResource(ResourceData data) : base(data)
		{
			// The same three reads as every class here, each cast to its array type;
			// InvalidCastException is thrown if the returned object has a different type.
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
		
			//remove added data classesfrom the parent data class
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// None of this class's properties store an assigned value.
		/// </summary>
		public Audit[] Audit
		{
			get
			{
				return _audit;
			}
			set{ }
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get
			{
				return _inventoryRulePrerequisite;
			}
			set{ }
		}

		public ResourceMerge[] ResourceMerge
		{
			get
			{
				return _resourceMerge;
			}
			set{ }
		}

		#endregion
	}
	
	/// <summary>
	/// Class: WorkflowProcessReferenceResource
	/// </summary>
	[Serializable]
	public class WorkflowProcessReferenceResource : BaseResource
	{
        #region Class data
		/// <summary>
		/// Same three shared collections as WorkflowProcessContactResource, differing only in the
		/// type GUID set by the default constructor.
		/// </summary>
		private Audit[] _audit = null;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite = null;
		private ResourceMerge[] _resourceMerge = null;
        #endregion
	
		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public WorkflowProcessReferenceResource() : base()
		{
			// Set this Resource Type GUID in the base class
			_resourceTypeGUID = new global::System.Guid("d98fa5c1-a18b-4e52-8d87-6bb89862dd66");
				
			// Create Date
			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Return a WorkflowProcessReferenceResource from the data class.
		/// </summary>
		/// <param name="data">Parent data class</param>
		public WorkflowProcessReferenceResource(ResourceData data) : base(data)
		{
			// The three array reads are in the same order as in the other classes.
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
		
			//remove added data classesfrom the parent data class
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		#endregion
		
		#region Properties
		public Audit[] Audit
		{
			get
			{
				return _audit;
			}
			set{ }
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get
			{
				return _inventoryRulePrerequisite;
			}
			set{ }
		}

		public ResourceMerge[] ResourceMerge
		{
			get
			{
				return _resourceMerge;
			}
			set{ }
		}

		#endregion
	}
	
	/// <summary>
	/// Class: WorkflowProcessResource
	/// </summary>
	[Serializable]
	public class WorkflowProcessResource : BaseResource
	{
        #region Class data
		/// <summary>
		/// Again only the three shared collections, with no child record of its own.
		/// </summary>
		private Audit[] _audit = null;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite = null;
		private ResourceMerge[] _resourceMerge = null;
        #endregion
	
		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public WorkflowProcessResource() : base()
		{
			// Set this Resource Type GUID in the base class
			_resourceTypeGUID = new global::System.Guid("a7b02460-87d2-41f3-8ecb-94945f08d800");
				
			// Create Date
			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Return a WorkflowProcessResource from the data class.
		/// </summary>
		/// <param name="data">Parent data class</param>
		public WorkflowProcessResource(ResourceData data) : base(data)
		{
			// The arrays are filled here and nowhere else, since every setter below is empty.
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
		
			//remove added data classesfrom the parent data class
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		#endregion
		
		#region Properties
		public Audit[] Audit
		{
			get
			{
				return _audit;
			}
			set{ }
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get
			{
				return _inventoryRulePrerequisite;
			}
			set{ }
		}

		public ResourceMerge[] ResourceMerge
		{
			get
			{
				return _resourceMerge;
			}
			set{ }
		}

		#endregion
	}
	
	/// <summary>
	/// Class: ZSoftwareInstallationFile
	/// </summary>
	[Serializable]
	public class ZSoftwareInstallationFile : BaseResource
	{
        #region Class data
		/// <summary>
		/// Holds only the three shared collections; the default constructor gives it its own type
		/// GUID.
		/// </summary>
		private Audit[] _audit = null;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite = null;
		private ResourceMerge[] _resourceMerge = null;
        #endregion
	
		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ZSoftwareInstallationFile() : base()
		{
			// Set this Resource Type GUID in the base class
			_resourceTypeGUID = new global::System.Guid("0681eb75-3993-4889-9403-16a33a0eae9a");
				
			// Create Date
			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Return a ZSoftwareInstallationFile from the data class.
		/// </summary>
		/// <param name="data">Parent data class</param>
		public ZSoftwareInstallationFile(ResourceData data) : base(data)
		{
			// A null result from any of the three reads leaves the matching property null.
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
		
			//remove added data classesfrom the parent data class
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		#endregion
		
		#region Properties
		public Audit[] Audit
		{
			get
			{
				return _audit;
			}
			set{ }
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get
			{
				return _inventoryRulePrerequisite;
			}
			set{ }
		}

		public ResourceMerge[] ResourceMerge
		{
			get
			{
				return _resourceMerge;
			}
			set{ }
		}

		#endregion
	}
	
	/// <summary>
	/// Class: ZIPSoftwareInstallationFile
	/// </summary>
	[Serializable]
	public class ZIPSoftwareInstallationFile : BaseResource
	{
        #region Class data
		/// <summary>
		/// Same fields and reads as ZSoftwareInstallationFile, with a different type GUID in the
		/// default constructor.
		/// </summary>
		private Audit[] _audit = null;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite = null;
		private ResourceMerge[] _resourceMerge = null;
        #endregion
	
		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ZIPSoftwareInstallationFile() : base()
		{
			// Set this Resource Type GUID in the base class
			_resourceTypeGUID = new global::System.Guid("1a638644-005c-4b7f-8859-dbc8822ec207");
				
			// Create Date
			this.CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Return a ZIPSoftwareInstallationFile from the data class.
		/// </summary>
		/// <param name="data">Parent data class</param>
		public ZIPSoftwareInstallationFile(ResourceData data) : base(data)
		{
			// These reads resolve their types by name in the LorveTra namespace, so a renamed type
			// makes Type.GetType return null.
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
		
			//remove added data classesfrom the parent data class
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		#endregion
		
		#region Properties
		public Audit[] Audit
		{
			get
			{
				return _audit;
			}
			set{ }
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get
			{
				return _inventoryRulePrerequisite;
			}
			set{ }
		}

		/// <summary>
		/// As elsewhere, assigning this property has no effect; only the data constructor sets it.
		/// </summary>
		public ResourceMerge[] ResourceMerge
		{
			get
			{
				return _resourceMerge;
			}
			set{ }
		}

		#endregion
	}
	
	#endregion  
}
