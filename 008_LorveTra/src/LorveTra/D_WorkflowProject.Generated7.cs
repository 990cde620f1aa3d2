/*
 * Read-write typed wrapper for one workflow-project row: getters fetch columns by name through the
 * inherited GetValue and cast them, and setters hand the new value to SetValue under the same type
 * name and column key. Both constructors set _dataClassTypeGuid to one fixed GUID, the row
 * constructor after base(data).
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services.Protocols;
    using global::System.Web.Services.Description;

	using Alvovio.Workflow.Core.ResourceModelService7;
	using Workflow = Alvovio.Workflow.Core;
				
	[Serializable]
	public class D_WorkflowProject : BaseDataClass
	{
		public D_WorkflowProject()
		{
			_dataClassTypeGuid = new global::System.Guid("203aa4ea-828e-4624-93db-02d26c6642b2");
		}

		public D_WorkflowProject(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			//Generic BaseDataClass constructor
			_dataClassTypeGuid = new global::System.Guid("203aa4ea-828e-4624-93db-02d26c6642b2");
		}


		public string CreatedBy
		{
			get {
				return (string)GetValue("string", "CreatedBy");
			}
			set {
				SetValue("string", "CreatedBy", value);
			}
		}
		public int CurrentVersion
		{
			get {
				return (int)GetValue("int", "CurrentVersion");
			}
			set {
				SetValue("int", "CurrentVersion", value);
			}
		}
		/// <summary>
		/// CurrentVersion is an int and CurrentVersionId a string; they are separate columns, and
		/// nothing here keeps them consistent.
		/// </summary>
		public string CurrentVersionId
		{
			get {
				return (string)GetValue("string", "CurrentVersionId");
			}
			set {
				SetValue("string", "CurrentVersionId", value);
			}
		}
		public string FolderId
		{
			get {
				return (string)GetValue("string", "FolderId");
			}
			set {
				SetValue("string", "FolderId", value);
			}
		}
		public int IsLocked
		{
			get {
				// IsLocked, IsModifiable, IsValid and IsVisible are stored and exposed as int, not
				// bool, so callers compare numbers; no mapping to true or false happens here.
				return (int)GetValue("int", "IsLocked");
			}
			set {
				SetValue("int", "IsLocked", value);
			}
		}
		public int IsModifiable
		{
			get {
				return (int)GetValue("int", "IsModifiable");
			}
			set {
				SetValue("int", "IsModifiable", value);
			}
		}
		public int IsValid
		{
			get {
				return (int)GetValue("int", "IsValid");
			}
			set {
				SetValue("int", "IsValid", value);
			}
		}
		public int IsVisible
		{
			get {
				return (int)GetValue("int", "IsVisible");
			}
			set {
				SetValue("int", "IsVisible", value);
			}
		}
		public string LockedBy
		{
			get {
				return (string)GetValue("string", "LockedBy");
			}
			set {
				SetValue("string", "LockedBy", value);
			}
		}
		public global::System.DateTime LockedUntil
		{
			get {
				// LockedUntil is returned exactly as stored; this property does not compare it
				// with the clock.
				return (global::System.DateTime)GetValue("DateTime", "LockedUntil");
			}
			set {
				SetValue("DateTime", "LockedUntil", value);
			}
		}
		public string WorkflowProjectType
		{
			get {
				return (string)GetValue("string", "WorkflowProjectType");
			}
			set {
				SetValue("string", "WorkflowProjectType", value);
			}
		}
	}
}
