/*
 * Gives read-write typed access to one row describing an installed workflow server: each getter
 * reads a column through the inherited GetValue and casts it, and each setter writes the same
 * column through SetValue, with the same type name and key as its getter. Both constructors assign
 * one fixed type GUID to _dataClassTypeGuid.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services.Protocols;
    using global::System.Web.Services.Description;

	using Alvovio.Workflow.Core.ResourceModelService7;
	using Workflow = Alvovio.Workflow.Core;
				
	[Serializable]
	public class D_WorkflowInstalledServer : BaseDataClass
	{
		public D_WorkflowInstalledServer()
		{
			_dataClassTypeGuid = new global::System.Guid("7aa65558-3fc3-4206-8f8e-e716e1923174");
		}

		public D_WorkflowInstalledServer(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			//Generic BaseDataClass constructor
			_dataClassTypeGuid = new global::System.Guid("7aa65558-3fc3-4206-8f8e-e716e1923174");
		}


		public bool AutoDeploymentTarget
		{
			get {
				// Casting to bool unboxes, so an empty (null) column throws rather than reading as
				// false.
				return (bool)GetValue("bool", "AutoDeploymentTarget");
			}
			set {
				SetValue("bool", "AutoDeploymentTarget", value);
			}
		}
		public bool DefaultProcessManager
		{
			get {
				return (bool)GetValue("bool", "DefaultProcessManager");
			}
			set {
				SetValue("bool", "DefaultProcessManager", value);
			}
		}
		public string InstalledBy
		{
			get {
				return (string)GetValue("string", "InstalledBy");
			}
			set {
				SetValue("string", "InstalledBy", value);
			}
		}
		public global::System.DateTime InstalledDate
		{
			get {
				return (global::System.DateTime)GetValue("DateTime", "InstalledDate");
			}
			set {
				SetValue("DateTime", "InstalledDate", value);
			}
		}
		public string Properties
		{
			get {
				// Properties is a single string column; any structure inside it is not parsed
				// here.
				return (string)GetValue("string", "Properties");
			}
			set {
				SetValue("string", "Properties", value);
			}
		}
		public bool Registered
		{
			get {
				return (bool)GetValue("bool", "Registered");
			}
			set {
				SetValue("bool", "Registered", value);
			}
		}
		public bool ServerHadExistingWorkflows
		{
			get {
				return (bool)GetValue("bool", "ServerHadExistingWorkflows");
			}
			set {
				SetValue("bool", "ServerHadExistingWorkflows", value);
			}
		}
	}
}
