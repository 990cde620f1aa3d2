/*
 * Wraps a user resource type with one audit list and six single data classes covering the employee
 * ID, directory, contact, general and Windows account details, and identity. The data constructor
 * loads them all from ResourceData before calling RemoveDataClassesByResource. Every property
 * except GlobalActiveDirectoryDetails has a setter that stores the value and calls setDirty. That
 * one drops assignments, so it only reflects what was loaded.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Components;
using Alvovio.Workflow.Runtime;
using Alvovio.Workflow.Design;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	[Serializable()]
	public class User : BaseResource
	{
		private Audit[] _audit;
		private EmployeeID _employeeID;
		private GlobalActiveDirectoryDetails _globalActiveDirectoryDetails;
		private GlobalUserContactDetails _globalUserContactDetails;
		private GlobalUserGeneralDetails _globalUserGeneralDetails;
		private GlobalWindowsUsers _globalWindowsUsers;
		private Identity _identity;

		public User() 
		{ 
			_resourceTypeGUID = new Guid("fd864f19-4437-4a4f-8709-58eb5e3ae0a4"); 
			CreateDate = DateTime.Now;
		}

		/// <summary>
		/// Each load uses the spaced form of the field's type name as its display name, such as
		/// "Global Active Directory Details", and the result is cast to that type.
		/// </summary>
		public User(ResourceData data) : base(data)
		{ 
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(Audit)); 
			_employeeID = (EmployeeID)ServiceHelper.PopulateDataClass(this, "Employee ID", typeof(EmployeeID)); 
			_globalActiveDirectoryDetails = (GlobalActiveDirectoryDetails)ServiceHelper.PopulateDataClass(this, "Global Active Directory Details", typeof(GlobalActiveDirectoryDetails)); 
			_globalUserContactDetails = (GlobalUserContactDetails)ServiceHelper.PopulateDataClass(this, "Global User Contact Details", typeof(GlobalUserContactDetails)); 
			_globalUserGeneralDetails = (GlobalUserGeneralDetails)ServiceHelper.PopulateDataClass(this, "Global User General Details", typeof(GlobalUserGeneralDetails)); 
			_globalWindowsUsers = (GlobalWindowsUsers)ServiceHelper.PopulateDataClass(this, "Global Windows Users", typeof(GlobalWindowsUsers)); 
			_identity = (Identity)ServiceHelper.PopulateDataClass(this, "Identity", typeof(Identity)); 
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		#region Properties

		public Audit[] Audit
		{
			get { return _audit; }
			set { _audit = value; setDirty("Audit"); }
		}

		public void AddAuditItem(Audit audit)
		{
			ArrayList list = ServiceHelper.MergeItems(_audit, audit);
			// Going through the Audit setter rather than writing _audit is what records the
			// change. The new array replaces the old one, so any reference taken earlier from the
			// getter still holds the old contents.
			this.Audit = (Audit[])list.ToArray(typeof(Audit));
		}

		public void RemoveAuditItem(Audit audit)
		{
			ArrayList list = ServiceHelper.RemoveItem(_audit, audit);
			this.Audit = (Audit[])list.ToArray(typeof(Audit));
		}
	
		public EmployeeID EmployeeID 
		{
			get { return _employeeID; }
			set { _employeeID = value; setDirty("EmployeeID"); }
		}
	
		public GlobalActiveDirectoryDetails GlobalActiveDirectoryDetails 
		{
			// Readonly property, Virtual data class
			get { return _globalActiveDirectoryDetails; }
			// The empty setter discards values without raising an error, so an assignment here has
			// no effect and the resource is not marked dirty.
			set { }
		}
	
		public GlobalUserContactDetails GlobalUserContactDetails 
		{
			get { return _globalUserContactDetails; }
			set { _globalUserContactDetails = value; setDirty("GlobalUserContactDetails"); }
		}
	
		public GlobalUserGeneralDetails GlobalUserGeneralDetails 
		{
			get { return _globalUserGeneralDetails; }
			set { _globalUserGeneralDetails = value; setDirty("GlobalUserGeneralDetails"); }
		}
	
		public GlobalWindowsUsers GlobalWindowsUsers 
		{
			get { return _globalWindowsUsers; }
			set { _globalWindowsUsers = value; setDirty("GlobalWindowsUsers"); }
		}
	
		public Identity Identity 
		{
			get { return _identity; }
			set { _identity = value; setDirty("Identity"); }
		}

		#endregion
	}


}
