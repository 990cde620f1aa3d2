/*
 * Exposes workflow tasks as web methods, mostly in pairs: one method starts a task, and the other
 * reads back that task's output properties. Each start method puts a fixed task guid, an instance
 * name and an XML "parameters" document (one entry per input) into ExecuteTask. It then returns
 * the guid that call reports. Each results method fetches a status by instance and resource guid
 * and copies every output property it can match, by reflection, onto a typed output object. Each
 * call gets a fresh service from GetService(nsName, token, useHttps), so no state is shared
 * between calls in this file.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Reflection;
using System.Xml.Serialization;
using System.Collections.Specialized;
using JalteZa.Components.Default.Security;
using JalteZa.Framework;
using Alvovio.Workflow.Core.Exceptions;

namespace LorveTra {
	public partial class TasksService {
		
		#region 
		/// <summary>
		/// Starts the email task with three string inputs: recipients, copy recipients and an HTML
		/// body. Every input, including null or empty ones, goes through BuildValue and is added to
		/// the document; nothing is checked here before the task runs.
		/// </summary>
		[WebMethod]
		public System.Guid ExecuteEmailSoftwareproductwithlicenseoutofcompliance(string instanceName, string TO_EMAIL, string CC_EMAIL, string HTML, string nsName, ProxySecurityToken token, bool useHttps) {
			// The guid names the task definition that runs, not this run; every call of this
			// method starts the same task.
			string taskGuid = "f3c390de-8b46-48f9-8b12-b7b58e835783";
			// The document starts empty, and addInputParamToXml is handed the whole document, so
			// the "parameters" root must exist before any input is added.
			XmlDocument paramDoc = new XmlDocument();
			paramDoc.AppendChild(paramDoc.CreateElement("parameters"));
				
			// Inputs are added in the order written here, so the XML holds TO_EMAIL, CC_EMAIL and
			// HTML in that order; each name string must match the task's input name as written.
			addInputParamToXml(paramDoc, "TO_EMAIL", BuildValue(TO_EMAIL), false);
			addInputParamToXml(paramDoc, "CC_EMAIL", BuildValue(CC_EMAIL), false);
			addInputParamToXml(paramDoc, "HTML", BuildValue(HTML), false);
			
			// The service is built from nsName, token and useHttps on each call, so one call can
			// target a different server or security context than the next; the string passed is
			// the serialized parameters document.
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, paramDoc.InnerXml);
		}
		
		/// <summary>
		/// Reads the outputs of the email task for one instance and resource. Call it after the
		/// matching start method: the instance guid chooses the run, and the resource guid chooses
		/// which resource's status is read.
		/// </summary>
		[WebMethod]
		public EmailSoftwareproductwithlicenseoutofcomplianceOutput GetEmailSoftwareproductwithlicenseoutofcomplianceResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) {
			// Any error from GetService or GetTaskResourceStatus is not caught here and reaches
			// the web method caller.
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			// A null return covers three cases alike: no status, a status without an output list,
			// and an empty output list. A caller that polls cannot tell "not yet produced" from
			// "nothing to report".
			if(
					status == null ||
					status.OutputProperties == null ||
					status.OutputProperties.Length == 0
				)
					return null;
			// A fresh object holds default values in every property; only the properties matched
			// below are changed.
			EmailSoftwareproductwithlicenseoutofcomplianceOutput outputParam = new EmailSoftwareproductwithlicenseoutofcomplianceOutput();
			// Output properties are applied in the order the status lists them, so if two map to
			// the same property name, the later one wins.
			foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails prop in status.OutputProperties) {
				// The task's internal name is turned into a property name by ConvertToVar; the
				// match below is only as good as that mapping.
				string propName = ConvertToVar(prop.InternalName);
				// GetProperty with only a name looks for a public property and compares names
				// case-sensitively, so a name that differs only in case finds nothing.
				System.Reflection.PropertyInfo pi = outputParam.GetType().GetProperty(propName);
				// Outputs with no matching property are skipped without notice, so new task
				// outputs need a property of the converted name to appear.
				if(pi != null) {
					try {
						// GetValue converts the raw value by its declared type. If the conversion
						// or the assignment throws, the exception is swallowed and that one
						// property keeps its default while the loop goes on.
						pi.SetValue(outputParam, GetValue(prop.Type, prop.Value), null);
					}
					catch {}
					}
				}
				// Returns the object even if none of its properties were set, as long as the
				// status had at least one output.
				return outputParam;
		}
		#endregion
		
		#region 
		/// <summary>
		/// Starts the task with a single string input named "Data"; otherwise it builds and sends
		/// the document the same way as the email start method.
		/// </summary>
		[WebMethod]
		public System.Guid ExecuteAssetsthathaveattacheddeviceswithdifferentowners(string instanceName, string Data, string nsName, ProxySecurityToken token, bool useHttps) {
			string taskGuid = "507fbd07-12f0-4d00-81d5-f8b4210557ce";
			XmlDocument paramDoc = new XmlDocument();
			paramDoc.AppendChild(paramDoc.CreateElement("parameters"));
				
			addInputParamToXml(paramDoc, "Data", BuildValue(Data), false);
			
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, paramDoc.InnerXml);
		}
		
		/// <summary>
		/// Same read-back steps as the email results method, typed for this task's output class; it
		/// returns null when the status has no outputs.
		/// </summary>
		[WebMethod]
		public AssetsthathaveattacheddeviceswithdifferentownersOutput GetAssetsthathaveattacheddeviceswithdifferentownersResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if(
					status == null ||
					status.OutputProperties == null ||
					status.OutputProperties.Length == 0
				)
					return null;
			AssetsthathaveattacheddeviceswithdifferentownersOutput outputParam = new AssetsthathaveattacheddeviceswithdifferentownersOutput();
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
		/// <summary>
		/// Takes no task inputs, so the document sent is just an empty "parameters" element; the
		/// task still gets its guid and instance name.
		/// </summary>
		[WebMethod]
		public System.Guid ExecuteSoftwareProductLicensingRecalculationOperationTask(string instanceName, string nsName, ProxySecurityToken token, bool useHttps) {
			string taskGuid = "b06b81e1-1f51-4639-929e-84a7229c01c4";
			XmlDocument paramDoc = new XmlDocument();
			paramDoc.AppendChild(paramDoc.CreateElement("parameters"));
				
			
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, paramDoc.InnerXml);
		}
		
		/// <summary>
		/// Reads this task's outputs with the shared pattern: null for no status or no outputs,
		/// otherwise a typed object filled by matching names.
		/// </summary>
		[WebMethod]
		public SoftwareProductLicensingRecalculationOperationTaskOutput GetSoftwareProductLicensingRecalculationOperationTaskResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if(
					status == null ||
					status.OutputProperties == null ||
					status.OutputProperties.Length == 0
				)
					return null;
			SoftwareProductLicensingRecalculationOperationTaskOutput outputParam = new SoftwareProductLicensingRecalculationOperationTaskOutput();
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
		/// <summary>
		/// Mixes input types: two single guids, a StringCollection of filter strings and a guid
		/// array of resources to exclude. Each goes through BuildValue before it is added, so the
		/// text placed in the document depends on how BuildValue renders that type.
		/// </summary>
		[WebMethod]
		public System.Guid ExecuteResourceMergeRule(string instanceName, System.Guid ResourceType, System.Guid ResourceTypeKey, StringCollection FilterStringsCollection, System.Guid[] ResourcesToExclude, string nsName, ProxySecurityToken token, bool useHttps) {
			string taskGuid = "6ccd9b35-f554-48f1-9d5c-005f25b705ac";
			XmlDocument paramDoc = new XmlDocument();
			paramDoc.AppendChild(paramDoc.CreateElement("parameters"));
				
			// The four inputs go in as ResourceType, ResourceTypeKey, FilterStringsCollection and
			// ResourcesToExclude. Renaming a parameter of this method does not change the name the
			// task sees; only these strings do.
			addInputParamToXml(paramDoc, "ResourceType", BuildValue(ResourceType), false);
			addInputParamToXml(paramDoc, "ResourceTypeKey", BuildValue(ResourceTypeKey), false);
			addInputParamToXml(paramDoc, "FilterStringsCollection", BuildValue(FilterStringsCollection), false);
			addInputParamToXml(paramDoc, "ResourcesToExclude", BuildValue(ResourcesToExclude), false);
			
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, paramDoc.InnerXml);
		}
		
		/// <summary>
		/// Fills a ResourceMergeRuleOutput from the status outputs; a value that fails to convert
		/// leaves its property at its default.
		/// </summary>
		[WebMethod]
		public ResourceMergeRuleOutput GetResourceMergeRuleResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if(
					status == null ||
					status.OutputProperties == null ||
					status.OutputProperties.Length == 0
				)
					return null;
			ResourceMergeRuleOutput outputParam = new ResourceMergeRuleOutput();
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
		/// <summary>
		/// No inputs are passed: the empty parameters document is all the task receives beyond its
		/// guid and instance name.
		/// </summary>
		[WebMethod]
		public System.Guid ExecuteUpdateOrganizationalHierarchy(string instanceName, string nsName, ProxySecurityToken token, bool useHttps) {
			string taskGuid = "246d8ad7-5d93-416a-8d14-1ae7dfe72fa1";
			XmlDocument paramDoc = new XmlDocument();
			paramDoc.AppendChild(paramDoc.CreateElement("parameters"));
				
			
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, paramDoc.InnerXml);
		}
		
		/// <summary>
		/// Reads this task's outputs; null when the status is missing or has no output properties.
		/// </summary>
		[WebMethod]
		public UpdateOrganizationalHierarchyOutput GetUpdateOrganizationalHierarchyResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if(
					status == null ||
					status.OutputProperties == null ||
					status.OutputProperties.Length == 0
				)
					return null;
			UpdateOrganizationalHierarchyOutput outputParam = new UpdateOrganizationalHierarchyOutput();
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
		/// <summary>
		/// Takes three guid arrays. For example, a call with two asset status collections, one
		/// include collection and an empty exclude array adds three entries, in this order, each
		/// holding whatever BuildValue makes of its array.
		/// </summary>
		[WebMethod]
		public System.Guid ExecuteInventoryCleanUp(string instanceName, System.Guid[] AssetStatusCollections, System.Guid[] IncludeCollections, System.Guid[] ExcludeCollections, string nsName, ProxySecurityToken token, bool useHttps) {
			string taskGuid = "4f207c99-cb4d-4a32-b24d-37756c66a8ca";
			XmlDocument paramDoc = new XmlDocument();
			paramDoc.AppendChild(paramDoc.CreateElement("parameters"));
				
			addInputParamToXml(paramDoc, "AssetStatusCollections", BuildValue(AssetStatusCollections), false);
			addInputParamToXml(paramDoc, "IncludeCollections", BuildValue(IncludeCollections), false);
			addInputParamToXml(paramDoc, "ExcludeCollections", BuildValue(ExcludeCollections), false);
			
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, paramDoc.InnerXml);
		}
		
		/// <summary>
		/// Same read-back as the others, typed to InventoryCleanUpOutput.
		/// </summary>
		[WebMethod]
		public InventoryCleanUpOutput GetInventoryCleanUpResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if(
					status == null ||
					status.OutputProperties == null ||
					status.OutputProperties.Length == 0
				)
					return null;
			InventoryCleanUpOutput outputParam = new InventoryCleanUpOutput();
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
		/// <summary>
		/// Sends an empty parameters element; only the task guid and the instance name tell the
		/// runs apart.
		/// </summary>
		[WebMethod]
		public System.Guid ExecuteCleanOwnership(string instanceName, string nsName, ProxySecurityToken token, bool useHttps) {
			string taskGuid = "1429a0df-0c9d-406b-90a5-45fe415f7269";
			XmlDocument paramDoc = new XmlDocument();
			paramDoc.AppendChild(paramDoc.CreateElement("parameters"));
				
			
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, paramDoc.InnerXml);
		}
		
		/// <summary>
		/// Copies matched outputs onto CleanOwnershipOutput; unmatched or failing outputs are
		/// passed over.
		/// </summary>
		[WebMethod]
		public CleanOwnershipOutput GetCleanOwnershipResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if(
					status == null ||
					status.OutputProperties == null ||
					status.OutputProperties.Length == 0
				)
					return null;
			CleanOwnershipOutput outputParam = new CleanOwnershipOutput();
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
		/// <summary>
		/// Passes an include array and an exclude array under the names IncludeCollections and
		/// ExcludeCollections.
		/// </summary>
		[WebMethod]
		public System.Guid ExecuteUpdateNetworkResourceLocation(string instanceName, System.Guid[] IncludeCollections, System.Guid[] ExcludeCollections, string nsName, ProxySecurityToken token, bool useHttps) {
			string taskGuid = "acd36ace-8ad2-4359-8afb-51a2e69080ff";
			XmlDocument paramDoc = new XmlDocument();
			paramDoc.AppendChild(paramDoc.CreateElement("parameters"));
				
			addInputParamToXml(paramDoc, "IncludeCollections", BuildValue(IncludeCollections), false);
			addInputParamToXml(paramDoc, "ExcludeCollections", BuildValue(ExcludeCollections), false);
			
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, paramDoc.InnerXml);
		}
		
		/// <summary>
		/// Reads this task's outputs for the given instance and resource with the shared matching
		/// loop.
		/// </summary>
		[WebMethod]
		public UpdateNetworkResourceLocationOutput GetUpdateNetworkResourceLocationResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if(
					status == null ||
					status.OutputProperties == null ||
					status.OutputProperties.Length == 0
				)
					return null;
			UpdateNetworkResourceLocationOutput outputParam = new UpdateNetworkResourceLocationOutput();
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
		/// <summary>
		/// Same two inputs and input names as the network resource location task, but a different
		/// task guid, so the only thing that picks the task run is the guid below.
		/// </summary>
		[WebMethod]
		public System.Guid ExecuteAssignComputersOwnershiptobethePrimaryUser(string instanceName, System.Guid[] IncludeCollections, System.Guid[] ExcludeCollections, string nsName, ProxySecurityToken token, bool useHttps) {
			string taskGuid = "d1bf7ac2-f618-4e42-a877-9154833220d7";
			XmlDocument paramDoc = new XmlDocument();
			paramDoc.AppendChild(paramDoc.CreateElement("parameters"));
				
			addInputParamToXml(paramDoc, "IncludeCollections", BuildValue(IncludeCollections), false);
			addInputParamToXml(paramDoc, "ExcludeCollections", BuildValue(ExcludeCollections), false);
			
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, paramDoc.InnerXml);
		}
		
		/// <summary>
		/// Typed read-back for this task; returns null when there are no outputs to copy.
		/// </summary>
		[WebMethod]
		public AssignComputersOwnershiptobethePrimaryUserOutput GetAssignComputersOwnershiptobethePrimaryUserResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if(
					status == null ||
					status.OutputProperties == null ||
					status.OutputProperties.Length == 0
				)
					return null;
			AssignComputersOwnershiptobethePrimaryUserOutput outputParam = new AssignComputersOwnershiptobethePrimaryUserOutput();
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
		/// <summary>
		/// Again takes include and exclude guid arrays under the same input names; only the task
		/// guid differs.
		/// </summary>
		[WebMethod]
		public System.Guid ExecuteInventoryToAssetSynchronization(string instanceName, System.Guid[] IncludeCollections, System.Guid[] ExcludeCollections, string nsName, ProxySecurityToken token, bool useHttps) {
			string taskGuid = "a7191c1c-5c5c-4b31-84ca-99a8eeb43731";
			XmlDocument paramDoc = new XmlDocument();
			paramDoc.AppendChild(paramDoc.CreateElement("parameters"));
				
			addInputParamToXml(paramDoc, "IncludeCollections", BuildValue(IncludeCollections), false);
			addInputParamToXml(paramDoc, "ExcludeCollections", BuildValue(ExcludeCollections), false);
			
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, paramDoc.InnerXml);
		}
		
		/// <summary>
		/// Fills InventoryToAssetSynchronizationOutput from whatever outputs the status lists.
		/// </summary>
		[WebMethod]
		public InventoryToAssetSynchronizationOutput GetInventoryToAssetSynchronizationResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if(
					status == null ||
					status.OutputProperties == null ||
					status.OutputProperties.Length == 0
				)
					return null;
			InventoryToAssetSynchronizationOutput outputParam = new InventoryToAssetSynchronizationOutput();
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
		/// <summary>
		/// A single guid array goes in under the name "Accounting_Periods", with the underscore
		/// kept as written.
		/// </summary>
		[WebMethod]
		public System.Guid ExecuteAssetcostevaluationtask(string instanceName, System.Guid[] Accounting_Periods, string nsName, ProxySecurityToken token, bool useHttps) {
			string taskGuid = "0e605c00-3359-4ebb-b37d-16d81fdbbc18";
			XmlDocument paramDoc = new XmlDocument();
			paramDoc.AppendChild(paramDoc.CreateElement("parameters"));
				
			addInputParamToXml(paramDoc, "Accounting_Periods", BuildValue(Accounting_Periods), false);
			
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, paramDoc.InnerXml);
		}
		
		/// <summary>
		/// Reads this task's outputs; a property of the output class is set only when ConvertToVar
		/// of an output name equals its name exactly.
		/// </summary>
		[WebMethod]
		public AssetcostevaluationtaskOutput GetAssetcostevaluationtaskResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if(
					status == null ||
					status.OutputProperties == null ||
					status.OutputProperties.Length == 0
				)
					return null;
			AssetcostevaluationtaskOutput outputParam = new AssetcostevaluationtaskOutput();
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
		public System.Guid ExecuteCreateNetwork(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps) {
			string taskGuid = "f49a0315-0d01-44b0-a785-83726102b28c";
			XmlDocument paramDoc = new XmlDocument();
			paramDoc.AppendChild(paramDoc.CreateElement("parameters"));
				
			addInputParamToXml(paramDoc, "@AssignedResources", BuildValue(AssignedResources), false);
			
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, paramDoc.InnerXml);
		}
		
		/// <summary>
		/// Shared read-back pattern for CreateNetworkOutput.
		/// </summary>
		[WebMethod]
		public CreateNetworkOutput GetCreateNetworkResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if(
					status == null ||
					status.OutputProperties == null ||
					status.OutputProperties.Length == 0
				)
					return null;
			CreateNetworkOutput outputParam = new CreateNetworkOutput();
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
		public System.Guid ExecuteCreateDisk(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps) {
			string taskGuid = "909d8968-327c-481b-8b1e-d73873da8eec";
			XmlDocument paramDoc = new XmlDocument();
			paramDoc.AppendChild(paramDoc.CreateElement("parameters"));
				
			addInputParamToXml(paramDoc, "@AssignedResources", BuildValue(AssignedResources), false);
			
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, paramDoc.InnerXml);
		}
		
		/// <summary>
		/// Typed read-back for CreateDiskOutput; null when the status carries no outputs.
		/// </summary>
		[WebMethod]
		public CreateDiskOutput GetCreateDiskResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if(
					status == null ||
					status.OutputProperties == null ||
					status.OutputProperties.Length == 0
				)
					return null;
			CreateDiskOutput outputParam = new CreateDiskOutput();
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
		
		#region TaskID: 926ba814-4151-421f-9be7-fbf60eb36580
		/// <summary>
		/// The task guid below equals the id in the region header, so both must change together if
		/// the task changes.
		/// </summary>
		[WebMethod]
		public System.Guid ExecuteVMMInventory(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps) {
			string taskGuid = "926ba814-4151-421f-9be7-fbf60eb36580";
			XmlDocument paramDoc = new XmlDocument();
			paramDoc.AppendChild(paramDoc.CreateElement("parameters"));
				
			addInputParamToXml(paramDoc, "@AssignedResources", BuildValue(AssignedResources), false);
			
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, paramDoc.InnerXml);
		}
		
		/// <summary>
		/// Fills VMMInventoryOutput by name-matching the status outputs; conversion failures leave
		/// defaults.
		/// </summary>
		[WebMethod]
		public VMMInventoryOutput GetVMMInventoryResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if(
					status == null ||
					status.OutputProperties == null ||
					status.OutputProperties.Length == 0
				)
					return null;
			VMMInventoryOutput outputParam = new VMMInventoryOutput();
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
		
		#region TaskID: 61ff93a4-f533-4128-937c-5c31e92defd9
		/// <summary>
		/// Starts the virtual machine deletion task with one guid array of assigned resources. No
		/// results method for this task is declared in this file, so its outputs are not read back
		/// here.
		/// </summary>
		[WebMethod]
		public System.Guid ExecuteDeleteVirtualMachine(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps) {
			// Matches the id in the region header above, as in the previous region.
			string taskGuid = "61ff93a4-f533-4128-937c-5c31e92defd9";
			XmlDocument paramDoc = new XmlDocument();
			paramDoc.AppendChild(paramDoc.CreateElement("parameters"));
				
			// Uses the "@"-prefixed input name, like the other tasks that take assigned resources.
			addInputParamToXml(paramDoc, "@AssignedResources", BuildValue(AssignedResources), false);
			
			// Returns the guid that ExecuteTask reports; errors from the service call reach the
			// caller unhandled.
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, paramDoc.InnerXml);
		}
		#endregion
	}
} // namespace
