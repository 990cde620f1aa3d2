/*
 * Exposes web methods in pairs: one starts a fixed server-side task, the other reads back that
 * task's outputs for one resource. Each Execute method builds an XML document with a parameters
 * root and adds its arguments through addInputParamToXml and BuildValue. It then passes its fixed
 * task identifier, the instance name and the serialized XML to ExecuteTask on the object returned
 * by GetService, and returns the Guid that call gives. Each Get...Results method fetches
 * GetTaskResourceStatus for an instance and resource and copies matching output values onto a
 * typed output object by reflection. Every method forwards nsName, token and useHttps to
 * GetService and keeps no state of its own.
 */
namespace LorveTra {
    using System;
    using System.Web.Services;
    
    
    public partial class TasksService {
        
        /// <summary>
        /// Reads one resource's task status and maps its output properties onto a new
        /// PowerShellScriptSampleOutput by property name. The caller supplies instanceGuid and
        /// resourceGuid; nothing here checks that they belong to a particular task.
        /// </summary>
        [WebMethod()]
        public PowerShellScriptSampleOutput GetPowerShellScriptSampleResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// GetService is given the same three connection arguments as every other method in
			// this class, so a call fails before any mapping if it cannot produce a service.
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			// All three checks must pass before an output object is built. A null status, a null
			// OutputProperties array and an empty array all end at the final return null, so
			// callers cannot tell these three cases apart.
			if ((taskStatus != null) && (taskStatus.OutputProperties != null) && (taskStatus.OutputProperties.Length > 0)) 
			{
				// A fresh object is built on each call, so properties with no matching output keep
				// their type's default values.
				PowerShellScriptSampleOutput Results = new PowerShellScriptSampleOutput();
				foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails TaskProperty in taskStatus.OutputProperties) 
				{
					// ConvertToVar turns the task's internal property name into the form used for
					// the lookup below; only its result is compared, never the raw InternalName.
					string InternalName = ConvertToVar(TaskProperty.InternalName);
					// Type.GetProperty(string) matches public properties by exact, case-sensitive
					// name. For example, if ConvertToVar yields "Status" and the output class
					// declares a public property Status, that property is returned; a class
					// declaring only "status" gives null.
					System.Reflection.PropertyInfo resultProperty = Results.GetType().GetProperty(InternalName);
					// Outputs with no matching property are skipped silently, so extra properties
					// from the task never cause an error.
					if (resultProperty != null)
					{
						try
						{
							// GetValue converts the raw value according to the reported Type
							// before assignment; the null third argument marks the property as
							// non-indexed. Any exception from GetValue or SetValue is discarded,
							// so that one property stays at its default while the loop continues
							// with the rest.
							resultProperty.SetValue(Results, GetValue(TaskProperty.Type, TaskProperty.Value), null);
						}
						catch { }
					}
				}
				// The object is returned even if no property matched, so a non-null result only
				// means the status had at least one output.
				return Results;
			}
			return null;
		}
        
        /// <summary>
        /// Starts the task with two inputs; the Guid returned by ExecuteTask is passed back to the
        /// caller unchanged.
        /// </summary>
        [WebMethod()]
        public System.Guid ExecuteUpdateTheAllComputersFilter(string instanceName, string FilterGuids, bool ForceFilterUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Fixed identifier handed to ExecuteTask to select which task runs; it is never parsed
			// here.
			string taskGuid = "6c90e6b4-1970-42a0-9798-bde30d8654ec";
			System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
			// An XmlDocument accepts only one top-level element, so the parameters root is created
			// before any input is added.
			xdoc.AppendChild(xdoc.CreateElement("parameters"));
			// The parameter name keeps its leading @ exactly as written; BuildValue turns the
			// string into the value form passed to addInputParamToXml.
			addInputParamToXml(xdoc, "@FilterGuids", BuildValue(FilterGuids), false);
			// BuildValue is called here with a bool, so its overloads cover at least string, bool
			// and Guid array inputs.
			addInputParamToXml(xdoc, "@ForceFilterUpdate", BuildValue(ForceFilterUpdate), false);
			// InnerXml serializes the whole document as a string. With no inputs added it would be
			// just the empty root, written as <parameters />.
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, xdoc.InnerXml);
		}
        
        /// <summary>
        /// Same status-to-object mapping as the other result methods, targeting
        /// UpdateTheAllComputersFilterOutput.
        /// </summary>
        [WebMethod()]
        public UpdateTheAllComputersFilterOutput GetUpdateTheAllComputersFilterResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			// Returns null rather than an empty object whenever the status or its output list is
			// missing or empty.
			if ((taskStatus != null) && (taskStatus.OutputProperties != null) && (taskStatus.OutputProperties.Length > 0)) 
			{
				UpdateTheAllComputersFilterOutput Results = new UpdateTheAllComputersFilterOutput();
				foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails TaskProperty in taskStatus.OutputProperties) 
				{
					string InternalName = ConvertToVar(TaskProperty.InternalName);
					// The lookup runs on the runtime type of Results, which here is always
					// UpdateTheAllComputersFilterOutput.
					System.Reflection.PropertyInfo resultProperty = Results.GetType().GetProperty(InternalName);
					if (resultProperty != null)
					{
						try
						{
							// If two outputs convert to the same name, both assignments run in
							// array order and the later value wins.
							resultProperty.SetValue(Results, GetValue(TaskProperty.Type, TaskProperty.Value), null);
						}
						catch { }
					}
				}
				return Results;
			}
			return null;
		}
        
        /// <summary>
        /// Starts the task for a set of resources passed as a Guid array.
        /// </summary>
        [WebMethod()]
        public System.Guid ExecuteCollectHardwareSummary(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			string taskGuid = "1e370878-64c1-4249-84dc-c4c682580b32";
			System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
			xdoc.AppendChild(xdoc.CreateElement("parameters"));
			// The array goes through the Guid-array BuildValue overload and becomes the single
			// @AssignedResources input.
			addInputParamToXml(xdoc, "@AssignedResources", BuildValue(AssignedResources), false);
			// The document is serialized only after every input has been added, so adding a line
			// after this return would never take effect.
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, xdoc.InnerXml);
		}
        
        /// <summary>
        /// Maps the resource's outputs onto CollectHardwareSummaryOutput; unmatched or failing
        /// properties are left at their defaults.
        /// </summary>
        [WebMethod()]
        public CollectHardwareSummaryOutput GetCollectHardwareSummaryResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			// Checks run left to right with short-circuit evaluation, so OutputProperties is read
			// only after taskStatus is known to be non-null.
			if ((taskStatus != null) && (taskStatus.OutputProperties != null) && (taskStatus.OutputProperties.Length > 0)) 
			{
				CollectHardwareSummaryOutput Results = new CollectHardwareSummaryOutput();
				foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails TaskProperty in taskStatus.OutputProperties) 
				{
					string InternalName = ConvertToVar(TaskProperty.InternalName);
					System.Reflection.PropertyInfo resultProperty = Results.GetType().GetProperty(InternalName);
					if (resultProperty != null)
					{
						try
						{
							// Failures while setting a property are swallowed here, so a wrong
							// type shows up only as a missing value in the result.
							resultProperty.SetValue(Results, GetValue(TaskProperty.Type, TaskProperty.Value), null);
						}
						catch { }
					}
				}
				return Results;
			}
			return null;
		}
        
        /// <summary>
        /// Takes no task inputs, so the XML sent holds only the empty parameters root.
        /// </summary>
        [WebMethod()]
        public System.Guid ExecuteRestartServerServices(string instanceName, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			string taskGuid = "ea738565-a1e9-4afb-886a-e17a4deabff9";
			System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
			xdoc.AppendChild(xdoc.CreateElement("parameters"));
			// The returned Guid comes straight from ExecuteTask; this method neither checks nor
			// stores it.
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, xdoc.InnerXml);
		}
        
        /// <summary>
        /// Result mapping for RestartServerServicesOutput, following the same name-matching rule as
        /// the other result methods.
        /// </summary>
        [WebMethod()]
        public RestartServerServicesOutput GetRestartServerServicesResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if ((taskStatus != null) && (taskStatus.OutputProperties != null) && (taskStatus.OutputProperties.Length > 0)) 
			{
				RestartServerServicesOutput Results = new RestartServerServicesOutput();
				foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails TaskProperty in taskStatus.OutputProperties) 
				{
					string InternalName = ConvertToVar(TaskProperty.InternalName);
					// A property the output class declares but the task never reports keeps its
					// default value, because only reported outputs are visited.
					System.Reflection.PropertyInfo resultProperty = Results.GetType().GetProperty(InternalName);
					if (resultProperty != null)
					{
						try
						{
							resultProperty.SetValue(Results, GetValue(TaskProperty.Type, TaskProperty.Value), null);
						}
						catch { }
					}
				}
				return Results;
			}
			return null;
		}
        
        /// <summary>
        /// Input-free start method; its request body is always the bare parameters element.
        /// </summary>
        [WebMethod()]
        public System.Guid ExecuteSQLQueryComputerList(string instanceName, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			string taskGuid = "039f5409-d725-451a-840f-e506de8e3766";
			System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
			xdoc.AppendChild(xdoc.CreateElement("parameters"));
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, xdoc.InnerXml);
		}
        
        /// <summary>
        /// Copies outputs into SQLQueryComputerListOutput by converted name.
        /// </summary>
        [WebMethod()]
        public SQLQueryComputerListOutput GetSQLQueryComputerListResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if ((taskStatus != null) && (taskStatus.OutputProperties != null) && (taskStatus.OutputProperties.Length > 0)) 
			{
				SQLQueryComputerListOutput Results = new SQLQueryComputerListOutput();
				foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails TaskProperty in taskStatus.OutputProperties) 
				{
					string InternalName = ConvertToVar(TaskProperty.InternalName);
					System.Reflection.PropertyInfo resultProperty = Results.GetType().GetProperty(InternalName);
					if (resultProperty != null)
					{
						try
						{
							// Conversion depends on the Type string sent with each output, so the
							// same name with a different reported Type may set a different value
							// or none.
							resultProperty.SetValue(Results, GetValue(TaskProperty.Type, TaskProperty.Value), null);
						}
						catch { }
					}
				}
				return Results;
			}
			return null;
		}
        
        /// <summary>
        /// Starts the task for the given resources only, with no other inputs.
        /// </summary>
        [WebMethod()]
        public System.Guid ExecuteFindFile(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			string taskGuid = "df9fa12c-bb6a-4414-9530-e673367b46ab";
			System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
			xdoc.AppendChild(xdoc.CreateElement("parameters"));
			// Uses the same @AssignedResources parameter name as the other resource-based start
			// methods in this class.
			addInputParamToXml(xdoc, "@AssignedResources", BuildValue(AssignedResources), false);
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, xdoc.InnerXml);
		}
        
        /// <summary>
        /// Maps the resource's reported outputs onto FindFileOutput.
        /// </summary>
        [WebMethod()]
        public FindFileOutput GetFindFileResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if ((taskStatus != null) && (taskStatus.OutputProperties != null) && (taskStatus.OutputProperties.Length > 0)) 
			{
				FindFileOutput Results = new FindFileOutput();
				foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails TaskProperty in taskStatus.OutputProperties) 
				{
					string InternalName = ConvertToVar(TaskProperty.InternalName);
					System.Reflection.PropertyInfo resultProperty = Results.GetType().GetProperty(InternalName);
					if (resultProperty != null)
					{
						try
						{
							resultProperty.SetValue(Results, GetValue(TaskProperty.Type, TaskProperty.Value), null);
						}
						catch { }
					}
				}
				// Reaches this line only after at least one output was present, matched or not.
				return Results;
			}
			return null;
		}
        
        /// <summary>
        /// No parameters are added, so only the fixed identifier and instance name distinguish this
        /// request.
        /// </summary>
        [WebMethod()]
        public System.Guid ExecuteTurnsonAlvovioManagementAgentUpgrade(string instanceName, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			string taskGuid = "9b5b8d46-e9ec-438f-b742-eb4f9dbeed24";
			System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
			xdoc.AppendChild(xdoc.CreateElement("parameters"));
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, xdoc.InnerXml);
		}
        
        /// <summary>
        /// Output mapping for TurnsonAlvovioManagementAgentUpgradeOutput, with null returned when
        /// there are no outputs.
        /// </summary>
        [WebMethod()]
        public TurnsonAlvovioManagementAgentUpgradeOutput GetTurnsonAlvovioManagementAgentUpgradeResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if ((taskStatus != null) && (taskStatus.OutputProperties != null) && (taskStatus.OutputProperties.Length > 0)) 
			{
				TurnsonAlvovioManagementAgentUpgradeOutput Results = new TurnsonAlvovioManagementAgentUpgradeOutput();
				foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails TaskProperty in taskStatus.OutputProperties) 
				{
					string InternalName = ConvertToVar(TaskProperty.InternalName);
					System.Reflection.PropertyInfo resultProperty = Results.GetType().GetProperty(InternalName);
					if (resultProperty != null)
					{
						try
						{
							resultProperty.SetValue(Results, GetValue(TaskProperty.Type, TaskProperty.Value), null);
						}
						catch { }
					}
				}
				return Results;
			}
			return null;
		}
        
        /// <summary>
        /// Input-free task start; the identifier string alone decides what runs.
        /// </summary>
        [WebMethod()]
        public System.Guid ExecuteEnableGlobalAlvovioManagementAgentSettings(string instanceName, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			string taskGuid = "80348fe1-a85b-4635-901e-ec1f6cbdd957";
			System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
			xdoc.AppendChild(xdoc.CreateElement("parameters"));
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, xdoc.InnerXml);
		}
        
        /// <summary>
        /// Fills EnableGlobalAlvovioManagementAgentSettingsOutput from the task's output properties
        /// by reflection.
        /// </summary>
        [WebMethod()]
        public EnableGlobalAlvovioManagementAgentSettingsOutput GetEnableGlobalAlvovioManagementAgentSettingsResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if ((taskStatus != null) && (taskStatus.OutputProperties != null) && (taskStatus.OutputProperties.Length > 0)) 
			{
				EnableGlobalAlvovioManagementAgentSettingsOutput Results = new EnableGlobalAlvovioManagementAgentSettingsOutput();
				foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails TaskProperty in taskStatus.OutputProperties) 
				{
					string InternalName = ConvertToVar(TaskProperty.InternalName);
					System.Reflection.PropertyInfo resultProperty = Results.GetType().GetProperty(InternalName);
					if (resultProperty != null)
					{
						try
						{
							resultProperty.SetValue(Results, GetValue(TaskProperty.Type, TaskProperty.Value), null);
						}
						catch { }
					}
				}
				return Results;
			}
			return null;
		}
        
        /// <summary>
        /// Starts the task with an empty parameter set and returns the Guid from ExecuteTask.
        /// </summary>
        [WebMethod()]
        public System.Guid ExecuteServerDirectory(string instanceName, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			string taskGuid = "a6bcbdbe-28db-4cb4-8e9a-eca40a43335f";
			System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
			xdoc.AppendChild(xdoc.CreateElement("parameters"));
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, xdoc.InnerXml);
		}
        
        /// <summary>
        /// Maps outputs onto ServerDirectoryOutput; names that do not resolve to a public property
        /// are ignored.
        /// </summary>
        [WebMethod()]
        public ServerDirectoryOutput GetServerDirectoryResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if ((taskStatus != null) && (taskStatus.OutputProperties != null) && (taskStatus.OutputProperties.Length > 0)) 
			{
				ServerDirectoryOutput Results = new ServerDirectoryOutput();
				foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails TaskProperty in taskStatus.OutputProperties) 
				{
					string InternalName = ConvertToVar(TaskProperty.InternalName);
					System.Reflection.PropertyInfo resultProperty = Results.GetType().GetProperty(InternalName);
					if (resultProperty != null)
					{
						try
						{
							resultProperty.SetValue(Results, GetValue(TaskProperty.Type, TaskProperty.Value), null);
						}
						catch { }
					}
				}
				return Results;
			}
			return null;
		}
        
        /// <summary>
        /// Input-free start; the serialized XML is the same empty root as in the other such
        /// methods.
        /// </summary>
        [WebMethod()]
        public System.Guid ExecuteRuntheComputersReport(string instanceName, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			string taskGuid = "238169af-a142-4117-b149-eea86508134c";
			System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
			xdoc.AppendChild(xdoc.CreateElement("parameters"));
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, xdoc.InnerXml);
		}
        
        /// <summary>
        /// Result mapping for RuntheComputersReportOutput under the same null and skip rules.
        /// </summary>
        [WebMethod()]
        public RuntheComputersReportOutput GetRuntheComputersReportResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if ((taskStatus != null) && (taskStatus.OutputProperties != null) && (taskStatus.OutputProperties.Length > 0)) 
			{
				RuntheComputersReportOutput Results = new RuntheComputersReportOutput();
				foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails TaskProperty in taskStatus.OutputProperties) 
				{
					string InternalName = ConvertToVar(TaskProperty.InternalName);
					System.Reflection.PropertyInfo resultProperty = Results.GetType().GetProperty(InternalName);
					if (resultProperty != null)
					{
						try
						{
							resultProperty.SetValue(Results, GetValue(TaskProperty.Type, TaskProperty.Value), null);
						}
						catch { }
					}
				}
				return Results;
			}
			return null;
		}
        
        [WebMethod()]
        public System.Guid ExecuteRestartAlvovioManagementAgent(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			string taskGuid = "430a3972-472e-487d-a7d4-f4cb0b414320";
			System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
			xdoc.AppendChild(xdoc.CreateElement("parameters"));
			addInputParamToXml(xdoc, "@AssignedResources", BuildValue(AssignedResources), false);
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, xdoc.InnerXml);
		}
        
        /// <summary>
        /// Fills RestartAlvovioManagementAgentOutput from the resource's outputs.
        /// </summary>
        [WebMethod()]
        public RestartAlvovioManagementAgentOutput GetRestartAlvovioManagementAgentResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if ((taskStatus != null) && (taskStatus.OutputProperties != null) && (taskStatus.OutputProperties.Length > 0)) 
			{
				RestartAlvovioManagementAgentOutput Results = new RestartAlvovioManagementAgentOutput();
				foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails TaskProperty in taskStatus.OutputProperties) 
				{
					string InternalName = ConvertToVar(TaskProperty.InternalName);
					System.Reflection.PropertyInfo resultProperty = Results.GetType().GetProperty(InternalName);
					if (resultProperty != null)
					{
						try
						{
							resultProperty.SetValue(Results, GetValue(TaskProperty.Type, TaskProperty.Value), null);
						}
						catch { }
					}
				}
				return Results;
			}
			return null;
		}
        
        /// <summary>
        /// No inputs are sent; the request carries only the fixed identifier and instance name.
        /// </summary>
        [WebMethod()]
        public System.Guid ExecuteGetStockQuotefromServer(string instanceName, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			string taskGuid = "11aac48b-3ae8-40b6-bcbe-f4df6c2f5942";
			System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
			xdoc.AppendChild(xdoc.CreateElement("parameters"));
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, xdoc.InnerXml);
		}
        
        /// <summary>
        /// Maps outputs onto GetStockQuotefromServerOutput; the doubled Get in the method name is
        /// the name as declared.
        /// </summary>
        [WebMethod()]
        public GetStockQuotefromServerOutput GetGetStockQuotefromServerResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if ((taskStatus != null) && (taskStatus.OutputProperties != null) && (taskStatus.OutputProperties.Length > 0)) 
			{
				GetStockQuotefromServerOutput Results = new GetStockQuotefromServerOutput();
				foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails TaskProperty in taskStatus.OutputProperties) 
				{
					string InternalName = ConvertToVar(TaskProperty.InternalName);
					System.Reflection.PropertyInfo resultProperty = Results.GetType().GetProperty(InternalName);
					if (resultProperty != null)
					{
						try
						{
							resultProperty.SetValue(Results, GetValue(TaskProperty.Type, TaskProperty.Value), null);
						}
						catch { }
					}
				}
				return Results;
			}
			return null;
		}
        
        /// <summary>
        /// Resource-targeted start with one Guid-array input.
        /// </summary>
        [WebMethod()]
        public System.Guid ExecuteDeleteTemporaryFiles(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			string taskGuid = "85b8184b-1002-4148-b06c-fe6043eaab5b";
			System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
			xdoc.AppendChild(xdoc.CreateElement("parameters"));
			addInputParamToXml(xdoc, "@AssignedResources", BuildValue(AssignedResources), false);
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, xdoc.InnerXml);
		}
        
        /// <summary>
        /// Copies the outputs for one resource into DeleteTemporaryFilesOutput.
        /// </summary>
        [WebMethod()]
        public DeleteTemporaryFilesOutput GetDeleteTemporaryFilesResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if ((taskStatus != null) && (taskStatus.OutputProperties != null) && (taskStatus.OutputProperties.Length > 0)) 
			{
				DeleteTemporaryFilesOutput Results = new DeleteTemporaryFilesOutput();
				foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails TaskProperty in taskStatus.OutputProperties) 
				{
					string InternalName = ConvertToVar(TaskProperty.InternalName);
					System.Reflection.PropertyInfo resultProperty = Results.GetType().GetProperty(InternalName);
					if (resultProperty != null)
					{
						try
						{
							resultProperty.SetValue(Results, GetValue(TaskProperty.Type, TaskProperty.Value), null);
						}
						catch { }
					}
				}
				return Results;
			}
			return null;
		}
        
        /// <summary>
        /// Takes two Guid arrays, each sent as its own parameter.
        /// </summary>
        [WebMethod()]
        public System.Guid ExecuteGetOutofBandInventory(string instanceName, System.Guid[] AssignedResources, System.Guid[] selectedProfiles, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			string taskGuid = "4a1dbcbe-bdd3-4d77-ad5a-8cb3a27d9ca8";
			System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
			xdoc.AppendChild(xdoc.CreateElement("parameters"));
			// Inputs are added in this order, resources first and profiles second, and the XML
			// keeps that order.
			addInputParamToXml(xdoc, "@AssignedResources", BuildValue(AssignedResources), false);
			// This parameter name is sent exactly as written here, and BuildValue handles the
			// profiles array the same way as the resources array.
			addInputParamToXml(xdoc, "selectedProfiles", BuildValue(selectedProfiles), false);
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, xdoc.InnerXml);
		}
        
        /// <summary>
        /// Maps outputs onto GetOutofBandInventoryOutput by converted name.
        /// </summary>
        [WebMethod()]
        public GetOutofBandInventoryOutput GetGetOutofBandInventoryResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if ((taskStatus != null) && (taskStatus.OutputProperties != null) && (taskStatus.OutputProperties.Length > 0)) 
			{
				GetOutofBandInventoryOutput Results = new GetOutofBandInventoryOutput();
				foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails TaskProperty in taskStatus.OutputProperties) 
				{
					string InternalName = ConvertToVar(TaskProperty.InternalName);
					System.Reflection.PropertyInfo resultProperty = Results.GetType().GetProperty(InternalName);
					if (resultProperty != null)
					{
						try
						{
							resultProperty.SetValue(Results, GetValue(TaskProperty.Type, TaskProperty.Value), null);
						}
						catch { }
					}
				}
				return Results;
			}
			return null;
		}
        
        /// <summary>
        /// Starts the task for the given resources with no other inputs.
        /// </summary>
        [WebMethod()]
        public System.Guid ExecuteCustomInventoryUNIXPSList(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			string taskGuid = "d42d4278-81f6-494b-8439-300f58a92a49";
			System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
			xdoc.AppendChild(xdoc.CreateElement("parameters"));
			addInputParamToXml(xdoc, "@AssignedResources", BuildValue(AssignedResources), false);
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, xdoc.InnerXml);
		}
        
        /// <summary>
        /// Fills CustomInventoryUNIXPSListOutput using the same reflection mapping and null return
        /// as the other result methods.
        /// </summary>
        [WebMethod()]
        public CustomInventoryUNIXPSListOutput GetCustomInventoryUNIXPSListResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails taskStatus = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if ((taskStatus != null) && (taskStatus.OutputProperties != null) && (taskStatus.OutputProperties.Length > 0)) 
			{
				CustomInventoryUNIXPSListOutput Results = new CustomInventoryUNIXPSListOutput();
				foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails TaskProperty in taskStatus.OutputProperties) 
				{
					string InternalName = ConvertToVar(TaskProperty.InternalName);
					System.Reflection.PropertyInfo resultProperty = Results.GetType().GetProperty(InternalName);
					if (resultProperty != null)
					{
						try
						{
							resultProperty.SetValue(Results, GetValue(TaskProperty.Type, TaskProperty.Value), null);
						}
						catch { }
					}
				}
				return Results;
			}
			return null;
		}
        
        /// <summary>
        /// Starts the task for the given resources and returns the Guid from ExecuteTask.
        /// </summary>
        [WebMethod()]
        public System.Guid ExecuteCustomInventoryProcessor(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			string taskGuid = "66fa3e96-d816-4e5e-97b7-8aa9962db8b7";
			System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
			xdoc.AppendChild(xdoc.CreateElement("parameters"));
			// The resource list is the only input, added under the same name used by the other
			// resource-targeted methods.
			addInputParamToXml(xdoc, "@AssignedResources", BuildValue(AssignedResources), false);
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, xdoc.InnerXml);
		}
    }
}
