/*
 * Starts two kinds of remote task and reads back per-resource results for five kinds. The Execute
 * methods build an XML document with a single "parameters" root, add any inputs, and pass its text
 * with a task GUID and instance name to ExecuteTask on the service from GetService. ExecuteTask's
 * Guid is returned to the caller. Each Get method asks the same service for the status of one task
 * instance on one resource and copies the reported output properties, by name, onto a new output
 * object.
 */
using System;
using System.Web.Services;
using System.Xml;
using JalteZa.Components.Default.Security;

namespace LorveTra {
	public partial class TasksService {
		#region 
		[WebMethod]
		public System.Guid ExecuteCaptureDiskImage(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps) {
			// The task's GUID is not in the sources: this one is the Guid of the MD5 of "CaptureDiskImage".
			string taskGuid = "294c99e6-aee6-550c-ad7c-0c13abd0618d";
			XmlDocument paramDoc = new XmlDocument();
			// An XmlDocument takes only one root element, so "parameters" is created first and
			// inputs are added under it.
			paramDoc.AppendChild(paramDoc.CreateElement("parameters"));
				
			// The "@" name and the value BuildValue makes from the Guid array are written into
			// paramDoc.
			addInputParamToXml(paramDoc, "@AssignedResources", BuildValue(AssignedResources), false);
			
			// InnerXml serializes the whole document, root included, into the string ExecuteTask
			// receives.
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, paramDoc.InnerXml);
		}
		
		[WebMethod]
		public CaptureDiskImageOutput GetCaptureDiskImageResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) {
			// The status covers a single resource of a single task instance, so a task run on
			// several resources needs one call per resource.
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			// With no status or no output properties, the caller gets null rather than an output
			// object with every property left at its default.
			if(
					status == null ||
					status.OutputProperties == null ||
					status.OutputProperties.Length == 0
				)
					return null;
			CaptureDiskImageOutput outputParam = new CaptureDiskImageOutput();
			foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails prop in status.OutputProperties) {
				// ConvertToVar turns the task's internal property name into the name looked up on
				// the output type.
				string propName = ConvertToVar(prop.InternalName);
				System.Reflection.PropertyInfo pi = outputParam.GetType().GetProperty(propName);
				// Outputs with no matching public property on the output type are skipped.
				if(pi != null) {
					try {
						// GetValue converts the reported value by its reported type; if that or
						// SetValue throws, the empty catch leaves this property at its default and
						// the loop goes on.
						pi.SetValue(outputParam, GetValue(prop.Type, prop.Value), null);
					}
					catch {}
					}
				}
				// The object can be partly filled when only some outputs matched or converted.
				return outputParam;
		}
		#endregion
		
		#region 
		[WebMethod]
		public System.Guid ExecuteMicrosoftPatchManagementImport(string instanceName, string nsName, ProxySecurityToken token, bool useHttps) {
			// The task's GUID is not in the sources: this one is the Guid of the MD5 of "MicrosoftPatchManagementImport".
			string taskGuid = "f6e8a21d-6c29-3515-18ec-34d4e122f9d7";
			XmlDocument paramDoc = new XmlDocument();
			// No inputs are added, so ExecuteTask receives an empty "parameters" element.
			paramDoc.AppendChild(paramDoc.CreateElement("parameters"));
				
			
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, paramDoc.InnerXml);
		}
		
		[WebMethod]
		public MicrosoftPatchManagementImportOutput GetMicrosoftPatchManagementImportResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) {
			// Same path as GetCaptureDiskImageResults, only the output type differs.
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if(
					status == null ||
					status.OutputProperties == null ||
					status.OutputProperties.Length == 0
				)
					return null;
			MicrosoftPatchManagementImportOutput outputParam = new MicrosoftPatchManagementImportOutput();
			foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails prop in status.OutputProperties) {
				string propName = ConvertToVar(prop.InternalName);
				System.Reflection.PropertyInfo pi = outputParam.GetType().GetProperty(propName);
				if(pi != null) {
					try {
						pi.SetValue(outputParam, GetValue(prop.Type, prop.Value), null);
					}
					catch {}
					}
				}
				return outputParam;
		}
		#endregion
		
		#region 
		[WebMethod]
		public CollectFullInventoryTaskOutput GetCollectFullInventoryTaskResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) {
			// A Get method with no matching Execute method here, so the instance Guid has to come
			// from elsewhere.
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if(
					status == null ||
					status.OutputProperties == null ||
					status.OutputProperties.Length == 0
				)
					return null;
			CollectFullInventoryTaskOutput outputParam = new CollectFullInventoryTaskOutput();
			foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails prop in status.OutputProperties) {
				string propName = ConvertToVar(prop.InternalName);
				System.Reflection.PropertyInfo pi = outputParam.GetType().GetProperty(propName);
				if(pi != null) {
					try {
						pi.SetValue(outputParam, GetValue(prop.Type, prop.Value), null);
					}
					catch {}
					}
				}
				return outputParam;
		}
		#endregion
		
		#region 
		[WebMethod]
		public RedHatErrataimportTaskOutput GetRedHatErrataimportTaskResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) {
			// Same status lookup and null rule as the other Get methods.
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if(
					status == null ||
					status.OutputProperties == null ||
					status.OutputProperties.Length == 0
				)
					return null;
			RedHatErrataimportTaskOutput outputParam = new RedHatErrataimportTaskOutput();
			foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails prop in status.OutputProperties) {
				string propName = ConvertToVar(prop.InternalName);
				// Property names are matched with GetProperty's default, case-sensitive lookup.
				System.Reflection.PropertyInfo pi = outputParam.GetType().GetProperty(propName);
				if(pi != null) {
					try {
						pi.SetValue(outputParam, GetValue(prop.Type, prop.Value), null);
					}
					catch {}
					}
				}
				return outputParam;
		}
		#endregion
		
		#region 
		[WebMethod]
		public SendEmailOutput GetSendEmailResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if(
					status == null ||
					status.OutputProperties == null ||
					status.OutputProperties.Length == 0
				)
					return null;
			SendEmailOutput outputParam = new SendEmailOutput();
			foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails prop in status.OutputProperties) {
				string propName = ConvertToVar(prop.InternalName);
				// As above, outputs without a matching property on SendEmailOutput are dropped.
				System.Reflection.PropertyInfo pi = outputParam.GetType().GetProperty(propName);
				if(pi != null) {
					try {
						pi.SetValue(outputParam, GetValue(prop.Type, prop.Value), null);
					}
					catch {}
					}
				}
				// Returns the filled SendEmailOutput, or the null from the check above.
				return outputParam;
		}
		#endregion
	}
}
