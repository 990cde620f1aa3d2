/*
 * Represents a user resource as named data classes layered on BaseResource. The default
 * constructor sets a fixed type GUID and a local CreateDate. The data constructor loads all ten
 * fields through ServiceHelper, then calls RemoveDataClassesByResource after the last one. The
 * Barcode, EmployeeID, GlobalUserContactDetails, GlobalUserGeneralDetails and GlobalWindowsUsers
 * setters store the value and call setDirty; the other five setters do nothing. The class has no
 * Add/Remove helpers, and every array setter here is empty.
 */
using System;

namespace LorveTra
{
	/// <summary>
	/// [Serializable] needs every field type to be serializable for runtime serialization to
	/// succeed.
	/// </summary>
	[Serializable]
	public class User : BaseResource
	{
		#region Private Fields
		private Audit[] _audit;
		private Barcode _barcode;
		private EmployeeID _employeeID;
		private GlobalActiveDirectoryDetails _globalActiveDirectoryDetails;
		private GlobalUserContactDetails _globalUserContactDetails;
		private GlobalUserGeneralDetails _globalUserGeneralDetails;
		private GlobalWindowsUsers _globalWindowsUsers;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
		private WorkflowGroupDetails _workflowGroupDetails;
		#endregion
	
		#region Constructors
		/// <summary>
		/// Only the type GUID and CreateDate are set; every data-class field stays null.
		/// </summary>
		public User() : base() 
		{
			// A fixed literal shared by every User built with this constructor.
			_resourceTypeGUID = new Guid("fd864f19-4437-4a4f-8709-58eb5e3ae0a4");
			CreateDate = global::System.DateTime.Now;
		}	
		
		/// <summary>
		/// The base constructor runs first, so this already carries data's base state when it is
		/// passed to ServiceHelper below.
		/// </summary>
		public User(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{
			///Populate All Classes
			_audit = (Audit[]) ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			// Singular data classes use PopulateDataClass; a null result is stored as is, while a
			// result of the wrong runtime type makes the cast throw InvalidCastException.
			_barcode = (Barcode) ServiceHelper.PopulateDataClass(this, "Barcode", Type.GetType("LorveTra.Barcode"));
			// The type string must match the namespace-qualified class name, because Type.GetType
			// returns null for a name it cannot resolve.
			_employeeID = (EmployeeID) ServiceHelper.PopulateDataClass(this, "Employee ID", Type.GetType("LorveTra.EmployeeID"));
			_globalActiveDirectoryDetails = (GlobalActiveDirectoryDetails) ServiceHelper.PopulateDataClass(this, "Global Active Directory Details", Type.GetType("LorveTra.GlobalActiveDirectoryDetails"));
			_globalUserContactDetails = (GlobalUserContactDetails) ServiceHelper.PopulateDataClass(this, "Global User Contact Details", Type.GetType("LorveTra.GlobalUserContactDetails"));
			_globalUserGeneralDetails = (GlobalUserGeneralDetails) ServiceHelper.PopulateDataClass(this, "Global User General Details", Type.GetType("LorveTra.GlobalUserGeneralDetails"));
			_globalWindowsUsers = (GlobalWindowsUsers) ServiceHelper.PopulateDataClass(this, "Global Windows Users", Type.GetType("LorveTra.GlobalWindowsUsers"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[]) ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[]) ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			_workflowGroupDetails = (WorkflowGroupDetails) ServiceHelper.PopulateDataClass(this, "Workflow Group Details", Type.GetType("LorveTra.WorkflowGroupDetails"));

			///Remove the DataClasss that was used to construct this resource from the list of input DataClasses
			ServiceHelper.RemoveDataClassesByResource(this);

		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Empty setter: the value is discarded and setDirty is not called.
		/// </summary>
		public Audit[] Audit
		{
			set
			{ 
			}
			get
			{
				return _audit;
			}
		}
	
		public Barcode Barcode
		{
			set
			{ 
				_barcode = value;
				// setDirty gets the property name, "Barcode", which here matches the spaced
				// constructor name.
				setDirty("Barcode");
			}
			get
			{
				return _barcode;
			}
		}
	
		public EmployeeID EmployeeID
		{
			set
			{ 
				_employeeID = value;
				// The property name "EmployeeID" is passed here, while the constructor uses
				// "Employee ID".
				setDirty("EmployeeID");
			}
			get
			{
				return _employeeID;
			}
		}
	
		/// <summary>
		/// Like Audit, this setter discards its value, so the field keeps what the constructor
		/// loaded.
		/// </summary>
		public GlobalActiveDirectoryDetails GlobalActiveDirectoryDetails
		{
			set
			{ 
			}
			get
			{
				return _globalActiveDirectoryDetails;
			}
		}
	
		public GlobalUserContactDetails GlobalUserContactDetails
		{
			set
			{ 
				_globalUserContactDetails = value;
				setDirty("GlobalUserContactDetails");
			}
			get
			{
				return _globalUserContactDetails;
			}
		}
	
		public GlobalUserGeneralDetails GlobalUserGeneralDetails
		{
			set
			{ 
				_globalUserGeneralDetails = value;
				setDirty("GlobalUserGeneralDetails");
			}
			get
			{
				return _globalUserGeneralDetails;
			}
		}
	
		public GlobalWindowsUsers GlobalWindowsUsers
		{
			set
			{ 
				_globalWindowsUsers = value;
				setDirty("GlobalWindowsUsers");
			}
			get
			{
				return _globalWindowsUsers;
			}
		}
	
		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			set
			{ 
			}
			get
			{
				return _inventoryRulePrerequisite;
			}
		}
	
		public ResourceMerge[] ResourceMerge
		{
			set
			{ 
			}
			get
			{
				return _resourceMerge;
			}
		}
	
		/// <summary>
		/// Empty setter; WorkflowGroupDetails can only come from the data constructor.
		/// </summary>
		public WorkflowGroupDetails WorkflowGroupDetails
		{
			set
			{ 
			}
			get
			{
				return _workflowGroupDetails;
			}
		}
		#endregion
	}
}
