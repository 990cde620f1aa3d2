/*
 * Starts task-management tasks and reads back their results through web service operations that
 * come in pairs. An Execute method builds an XML document with a single parameters root and adds
 * one child per task input through addInputParamToXml. It passes that markup, a fixed task ID and
 * the caller's instance name to ExecuteTask, and returns the Guid it gets back. A Get...Results
 * method asks GetTaskResourceStatus for one instance and resource and copies the output properties
 * onto a new typed output object by reflection. Every method calls GetService with its own nsName,
 * token and useHttps, so nothing in this code carries state between calls.
 */
using System;
using System.Reflection;
using System.Xml;
using System.Web.Services;
using Alvovio.Workflow.Core.TaskMgmtWS7;
using JalteZa.Components.Default.Security;
namespace LorveTra
{
	public partial class TasksService
	{
		/// <summary>
		/// The copy loop below is the same in every Get...Results method of this class and only the
		/// output type differs, so a change to the mapping has to be made in each of them.
		/// </summary>
		[WebMethod()]
		public DeleteVirtualMachineOutput GetDeleteVirtualMachineResults(
			System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// The status is fetched on every call; this method keeps no cached copy.
			TaskResourceStatusDetails results = 
				GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			// A missing status, a missing array and an empty array all give null rather than an
			// empty output object, so callers must check for null before reading ReturnValue or
			// Success.
			if (results == null || results.OutputProperties == null || results.OutputProperties.Length == 0) return null;
			DeleteVirtualMachineOutput result = new DeleteVirtualMachineOutput();
			foreach (TaskPropertyDetails i in results.OutputProperties)
			{
				// ConvertToVar's result for each output's internal name is used as the property
				// name to look for; Type.GetProperty(string) matches public properties by exact,
				// case-sensitive name.
				string var = ConvertToVar(i.InternalName);
				// result.GetType() is the concrete output type, so the lookup sees the public
				// properties declared on it and on its base classes.
				PropertyInfo p = result.GetType().GetProperty(var);
				// Outputs with no matching property are dropped without error, so an output
				// appears in the result only if the output class has a property with its converted
				// name.
				if (p != null)
				{
					// GetValue is given the output's declared Type and its Value; if GetValue or
					// SetValue throws, the exception is discarded, the property keeps its default,
					// and the remaining outputs are still copied.
					try {p.SetValue(result,GetValue(i.Type, i.Value), null);} catch {}
				}
			}
			// May be only partly filled: properties for outputs that were absent, unmatched or
			// failed keep their defaults.
			return result;
		}

		[WebMethod()]
		public System.Guid ExecuteCreateVirtualMachine(
			string instanceName, 
			System.Guid[] AssignedResources , string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// The task to run is fixed by this GUID string and is not chosen by the caller; each
			// Execute method carries its own.
			string taskID = "e81c2b17-f0aa-4a61-a603-1c2d9627b59c";
			// A new document is built for each call, so nothing built for one task run is reused
			// by the next.
			XmlDocument doc=new XmlDocument();
			// Creating the single root first gives the inputs their parent element; an XmlDocument
			// can hold only one root element.
			doc.AppendChild(doc.CreateElement("parameters"));
			// This input name starts with @, unlike the plain upper-case names used by the email
			// tasks below; the name string is sent as written, so editing the literal changes what
			// the task receives.
			addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources),false);
			// The Guid from ExecuteTask is returned unchanged; the Get...Results methods take an
			// instance Guid and a resource Guid to look up status.
			return GetService(nsName, token, useHttps).ExecuteTask(taskID, instanceName, doc.InnerXml);
		}

		[WebMethod()]
		public CreateVirtualMachineOutput GetCreateVirtualMachineResults(
        System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			TaskResourceStatusDetails results = 
				GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			// Follows the same empty-result rule as the other Get...Results methods: it returns
			// null, not an empty CreateVirtualMachineOutput.
			if (results == null || results.OutputProperties == null || results.OutputProperties.Length == 0) return null;
			CreateVirtualMachineOutput result = new CreateVirtualMachineOutput();
			foreach (TaskPropertyDetails i in results.OutputProperties)
			{
				string var = ConvertToVar(i.InternalName);
				PropertyInfo p = result.GetType().GetProperty(var);
				if (p != null)
				{
					try {p.SetValue(result,GetValue(i.Type, i.Value), null);} catch {}
				}
			}
			return result;
		}

		[WebMethod()]
		public System.Guid ExecuteConnectorRulesHealthCheckTask(
			string instanceName, 
			 string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// This task takes no inputs, so the markup sent is just the empty parameters root.
			string taskID = "6340c60a-9c21-461b-9972-2d95a6ed3da6";
			XmlDocument doc=new XmlDocument();
			doc.AppendChild(doc.CreateElement("parameters"));
			return GetService(nsName, token, useHttps).ExecuteTask(taskID, instanceName, doc.InnerXml);
		}

		[WebMethod()]
		public ConnectorRulesHealthCheckTaskOutput GetConnectorRulesHealthCheckTaskResults(
        System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			TaskResourceStatusDetails results = 
				GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if (results == null || results.OutputProperties == null || results.OutputProperties.Length == 0) return null;
			ConnectorRulesHealthCheckTaskOutput result = new ConnectorRulesHealthCheckTaskOutput();
			foreach (TaskPropertyDetails i in results.OutputProperties)
			{
				string var = ConvertToVar(i.InternalName);
				PropertyInfo p = result.GetType().GetProperty(var);
				if (p != null)
				{
					// A value that cannot be converted or assigned is skipped silently here too,
					// leaving that property at its default.
					try {p.SetValue(result,GetValue(i.Type, i.Value), null);} catch {}
				}
			}
			return result;
		}

		[WebMethod()]
		public System.Guid ExecuteCMDBRuleHealthCheckTask(
			string instanceName, 
			 string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// Another fixed task ID; as with the health-check task above, no inputs are added.
			string taskID = "f224e7bc-192d-4863-a17e-67f115834d77";
			XmlDocument doc=new XmlDocument();
			doc.AppendChild(doc.CreateElement("parameters"));
			return GetService(nsName, token, useHttps).ExecuteTask(taskID, instanceName, doc.InnerXml);
		}

		[WebMethod()]
		public CMDBRuleHealthCheckTaskOutput GetCMDBRuleHealthCheckTaskResults(
        System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			TaskResourceStatusDetails results = 
				GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if (results == null || results.OutputProperties == null || results.OutputProperties.Length == 0) return null;
			CMDBRuleHealthCheckTaskOutput result = new CMDBRuleHealthCheckTaskOutput();
			foreach (TaskPropertyDetails i in results.OutputProperties)
			{
				string var = ConvertToVar(i.InternalName);
				PropertyInfo p = result.GetType().GetProperty(var);
				if (p != null)
				{
					try {p.SetValue(result,GetValue(i.Type, i.Value), null);} catch {}
				}
			}
			return result;
		}

		[WebMethod()]
		public System.Guid ExecuteSendautomatedreportemail(
			string instanceName, 
			string TO_EMAIL , string CC_EMAIL , string REPORTURL , string REPORTNAME , string POLICYNAME , string SERVERNAME , string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// Each input element name below is a literal string, not taken from the C# parameter
			// name, so renaming a parameter leaves the XML unchanged.
			string taskID = "dde2471f-046f-4b8a-8ae8-05620ddad81d";
			XmlDocument doc=new XmlDocument();
			doc.AppendChild(doc.CreateElement("parameters"));
			// Inputs are appended in parameter order, each with the flag false; a null argument is
			// still passed to BuildValue, and how BuildValue handles null decides what is sent.
			addInputParamToXml(doc, "TO_EMAIL", BuildValue(TO_EMAIL),false);
			addInputParamToXml(doc, "CC_EMAIL", BuildValue(CC_EMAIL),false);
			addInputParamToXml(doc, "REPORTURL", BuildValue(REPORTURL),false);
			addInputParamToXml(doc, "REPORTNAME", BuildValue(REPORTNAME),false);
			addInputParamToXml(doc, "POLICYNAME", BuildValue(POLICYNAME),false);
			addInputParamToXml(doc, "SERVERNAME", BuildValue(SERVERNAME),false);
			return GetService(nsName, token, useHttps).ExecuteTask(taskID, instanceName, doc.InnerXml);
		}

		[WebMethod()]
		public SendautomatedreportemailOutput GetSendautomatedreportemailResults(
        System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			TaskResourceStatusDetails results = 
				GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if (results == null || results.OutputProperties == null || results.OutputProperties.Length == 0) return null;
			// Outputs of this task are matched by converted name to whatever properties this
			// output class declares.
			SendautomatedreportemailOutput result = new SendautomatedreportemailOutput();
			foreach (TaskPropertyDetails i in results.OutputProperties)
			{
				string var = ConvertToVar(i.InternalName);
				PropertyInfo p = result.GetType().GetProperty(var);
				if (p != null)
				{
					try {p.SetValue(result,GetValue(i.Type, i.Value), null);} catch {}
				}
			}
			return result;
		}

		[WebMethod()]
		public System.Guid ExecuteEmailProductLicenseCountNotice(
			string instanceName, 
			string TO_EMAIL , string CC_EMAIL , string PERCENTAGE , string NAME , string LICENSEINUSECOUNT , string TOTALCOUNT , string PERCENTAGEUSED , string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// All seven inputs are passed as strings, including counts and percentages, so any
			// number formatting is up to the caller.
			string taskID = "cd7e8d43-fc3d-4c1e-99a8-20fa1d4e924f";
			XmlDocument doc=new XmlDocument();
			doc.AppendChild(doc.CreateElement("parameters"));
			addInputParamToXml(doc, "TO_EMAIL", BuildValue(TO_EMAIL),false);
			addInputParamToXml(doc, "CC_EMAIL", BuildValue(CC_EMAIL),false);
			// PERCENTAGE and PERCENTAGEUSED are separate inputs; both are sent as given, and
			// neither is computed here from LICENSEINUSECOUNT and TOTALCOUNT.
			addInputParamToXml(doc, "PERCENTAGE", BuildValue(PERCENTAGE),false);
			addInputParamToXml(doc, "NAME", BuildValue(NAME),false);
			addInputParamToXml(doc, "LICENSEINUSECOUNT", BuildValue(LICENSEINUSECOUNT),false);
			addInputParamToXml(doc, "TOTALCOUNT", BuildValue(TOTALCOUNT),false);
			addInputParamToXml(doc, "PERCENTAGEUSED", BuildValue(PERCENTAGEUSED),false);
			return GetService(nsName, token, useHttps).ExecuteTask(taskID, instanceName, doc.InnerXml);
		}

		[WebMethod()]
		public EmailProductLicenseCountNoticeOutput GetEmailProductLicenseCountNoticeResults(
        System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			TaskResourceStatusDetails results = 
				GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if (results == null || results.OutputProperties == null || results.OutputProperties.Length == 0) return null;
			EmailProductLicenseCountNoticeOutput result = new EmailProductLicenseCountNoticeOutput();
			foreach (TaskPropertyDetails i in results.OutputProperties)
			{
				string var = ConvertToVar(i.InternalName);
				PropertyInfo p = result.GetType().GetProperty(var);
				if (p != null)
				{
					// Outputs are written in array order, so if two outputs convert to the same
					// property name, the later one overwrites the earlier.
					try {p.SetValue(result,GetValue(i.Type, i.Value), null);} catch {}
				}
			}
			return result;
		}

		[WebMethod()]
		public System.Guid ExecuteEmailProductLicenseAUPExpirationNotice(
			string instanceName, 
			string TO_EMAIL , string CC_EMAIL , string DAYS , string NAME , string AUPDATE , string AUPDAYSREMAINING , string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// Dates and day counts such as AUPDATE and AUPDAYSREMAINING arrive as strings and are
			// sent without parsing or checking.
			string taskID = "ae5fd3fa-4733-45d3-9bf5-5db9929de853";
			XmlDocument doc=new XmlDocument();
			doc.AppendChild(doc.CreateElement("parameters"));
			addInputParamToXml(doc, "TO_EMAIL", BuildValue(TO_EMAIL),false);
			addInputParamToXml(doc, "CC_EMAIL", BuildValue(CC_EMAIL),false);
			addInputParamToXml(doc, "DAYS", BuildValue(DAYS),false);
			addInputParamToXml(doc, "NAME", BuildValue(NAME),false);
			addInputParamToXml(doc, "AUPDATE", BuildValue(AUPDATE),false);
			addInputParamToXml(doc, "AUPDAYSREMAINING", BuildValue(AUPDAYSREMAINING),false);
			return GetService(nsName, token, useHttps).ExecuteTask(taskID, instanceName, doc.InnerXml);
		}

		[WebMethod()]
		public EmailProductLicenseAUPExpirationNoticeOutput GetEmailProductLicenseAUPExpirationNoticeResults(
        System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			TaskResourceStatusDetails results = 
				GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if (results == null || results.OutputProperties == null || results.OutputProperties.Length == 0) return null;
			EmailProductLicenseAUPExpirationNoticeOutput result = new EmailProductLicenseAUPExpirationNoticeOutput();
			foreach (TaskPropertyDetails i in results.OutputProperties)
			{
				string var = ConvertToVar(i.InternalName);
				PropertyInfo p = result.GetType().GetProperty(var);
				if (p != null)
				{
					try {p.SetValue(result,GetValue(i.Type, i.Value), null);} catch {}
				}
			}
			return result;
		}

		[WebMethod()]
		public System.Guid ExecuteSendautomatedPatchreportemail(
			string instanceName, 
			string TO_EMAIL , string CC_EMAIL , string SUBJECT , string PROTOCOL , string SERVERNAME , string PORT , string REPORTURL , string REPORTNAME , string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// Takes the same eight inputs, in the same order, as
			// ExecuteEmailPatchReportMaintainRetiredMachineHistoricalData but runs a different
			// task ID.
			string taskID = "1c42d2d8-baf8-4766-85b8-72da60c39fad";
			XmlDocument doc=new XmlDocument();
			doc.AppendChild(doc.CreateElement("parameters"));
			addInputParamToXml(doc, "TO_EMAIL", BuildValue(TO_EMAIL),false);
			addInputParamToXml(doc, "CC_EMAIL", BuildValue(CC_EMAIL),false);
			addInputParamToXml(doc, "SUBJECT", BuildValue(SUBJECT),false);
			addInputParamToXml(doc, "PROTOCOL", BuildValue(PROTOCOL),false);
			addInputParamToXml(doc, "SERVERNAME", BuildValue(SERVERNAME),false);
			// PORT is a string like the rest, so no range check happens before it is sent.
			addInputParamToXml(doc, "PORT", BuildValue(PORT),false);
			addInputParamToXml(doc, "REPORTURL", BuildValue(REPORTURL),false);
			addInputParamToXml(doc, "REPORTNAME", BuildValue(REPORTNAME),false);
			return GetService(nsName, token, useHttps).ExecuteTask(taskID, instanceName, doc.InnerXml);
		}

		[WebMethod()]
		public SendautomatedPatchreportemailOutput GetSendautomatedPatchreportemailResults(
        System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			TaskResourceStatusDetails results = 
				GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if (results == null || results.OutputProperties == null || results.OutputProperties.Length == 0) return null;
			SendautomatedPatchreportemailOutput result = new SendautomatedPatchreportemailOutput();
			foreach (TaskPropertyDetails i in results.OutputProperties)
			{
				string var = ConvertToVar(i.InternalName);
				PropertyInfo p = result.GetType().GetProperty(var);
				if (p != null)
				{
					try {p.SetValue(result,GetValue(i.Type, i.Value), null);} catch {}
				}
			}
			return result;
		}

		[WebMethod()]
		public System.Guid ExecuteSendautomationpolicyemail(
			string instanceName, 
			string TO_EMAIL , string CC_EMAIL , string SUBJECT , string MESSAGE , string RESULTS , string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// RESULTS is an input here, sent as a plain string; it is separate from the outputs
			// read back by the matching Get...Results method.
			string taskID = "386038c7-060d-420f-bc20-a16d8c43c91f";
			XmlDocument doc=new XmlDocument();
			doc.AppendChild(doc.CreateElement("parameters"));
			addInputParamToXml(doc, "TO_EMAIL", BuildValue(TO_EMAIL),false);
			addInputParamToXml(doc, "CC_EMAIL", BuildValue(CC_EMAIL),false);
			addInputParamToXml(doc, "SUBJECT", BuildValue(SUBJECT),false);
			addInputParamToXml(doc, "MESSAGE", BuildValue(MESSAGE),false);
			addInputParamToXml(doc, "RESULTS", BuildValue(RESULTS),false);
			return GetService(nsName, token, useHttps).ExecuteTask(taskID, instanceName, doc.InnerXml);
		}

		[WebMethod()]
		public SendautomationpolicyemailOutput GetSendautomationpolicyemailResults(
        System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			TaskResourceStatusDetails results = 
				GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if (results == null || results.OutputProperties == null || results.OutputProperties.Length == 0) return null;
			SendautomationpolicyemailOutput result = new SendautomationpolicyemailOutput();
			foreach (TaskPropertyDetails i in results.OutputProperties)
			{
				string var = ConvertToVar(i.InternalName);
				PropertyInfo p = result.GetType().GetProperty(var);
				if (p != null)
				{
					try {p.SetValue(result,GetValue(i.Type, i.Value), null);} catch {}
				}
			}
			return result;
		}

		[WebMethod()]
		public System.Guid ExecuteEmailPatchReportMaintainRetiredMachineHistoricalData(
			string instanceName, 
			string TO_EMAIL , string CC_EMAIL , string SUBJECT , string PROTOCOL , string SERVERNAME , string PORT , string REPORTURL , string REPORTNAME , string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// Has the same inputs as ExecuteSendautomatedPatchreportemail; only this task ID tells
			// the two apart.
			string taskID = "61242130-09fd-4f04-a3a4-cef54e3e195c";
			XmlDocument doc=new XmlDocument();
			doc.AppendChild(doc.CreateElement("parameters"));
			addInputParamToXml(doc, "TO_EMAIL", BuildValue(TO_EMAIL),false);
			addInputParamToXml(doc, "CC_EMAIL", BuildValue(CC_EMAIL),false);
			addInputParamToXml(doc, "SUBJECT", BuildValue(SUBJECT),false);
			addInputParamToXml(doc, "PROTOCOL", BuildValue(PROTOCOL),false);
			addInputParamToXml(doc, "SERVERNAME", BuildValue(SERVERNAME),false);
			addInputParamToXml(doc, "PORT", BuildValue(PORT),false);
			addInputParamToXml(doc, "REPORTURL", BuildValue(REPORTURL),false);
			addInputParamToXml(doc, "REPORTNAME", BuildValue(REPORTNAME),false);
			return GetService(nsName, token, useHttps).ExecuteTask(taskID, instanceName, doc.InnerXml);
		}

		[WebMethod()]
		public EmailPatchReportMaintainRetiredMachineHistoricalDataOutput GetEmailPatchReportMaintainRetiredMachineHistoricalDataResults(
        System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			TaskResourceStatusDetails results = 
				GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if (results == null || results.OutputProperties == null || results.OutputProperties.Length == 0) return null;
			EmailPatchReportMaintainRetiredMachineHistoricalDataOutput result = new EmailPatchReportMaintainRetiredMachineHistoricalDataOutput();
			foreach (TaskPropertyDetails i in results.OutputProperties)
			{
				string var = ConvertToVar(i.InternalName);
				PropertyInfo p = result.GetType().GetProperty(var);
				if (p != null)
				{
					try {p.SetValue(result,GetValue(i.Type, i.Value), null);} catch {}
				}
			}
			// Returned even if no output matched any property, in which case every property holds
			// its default.
			return result;
		}

		[WebMethod()]
		public System.Guid ExecuteEmailProductLicenseTerminationDateNotice(
			string instanceName, 
			string TO_EMAIL , string CC_EMAIL , string DAYS , string NAME , string TERMINATIONDATE , string LICENSEDAYSREMAINING , string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// Fixed task ID for this notice; the inputs mirror the AUP expiration notice, with
			// TERMINATIONDATE and LICENSEDAYSREMAINING in place of AUPDATE and AUPDAYSREMAINING.
			string taskID = "3f0a4d3e-8c79-43f6-8080-d18799b795a4";
			XmlDocument doc=new XmlDocument();
			doc.AppendChild(doc.CreateElement("parameters"));
			addInputParamToXml(doc, "TO_EMAIL", BuildValue(TO_EMAIL),false);
			addInputParamToXml(doc, "CC_EMAIL", BuildValue(CC_EMAIL),false);
			addInputParamToXml(doc, "DAYS", BuildValue(DAYS),false);
			addInputParamToXml(doc, "NAME", BuildValue(NAME),false);
			addInputParamToXml(doc, "TERMINATIONDATE", BuildValue(TERMINATIONDATE),false);
			addInputParamToXml(doc, "LICENSEDAYSREMAINING", BuildValue(LICENSEDAYSREMAINING),false);
			// As in every Execute method, the markup is read from doc.InnerXml only after all
			// inputs are added, so an input added after this line would not be sent.
			return GetService(nsName, token, useHttps).ExecuteTask(taskID, instanceName, doc.InnerXml);
		}

		[WebMethod()]
		public EmailProductLicenseTerminationDateNoticeOutput GetEmailProductLicenseTerminationDateNoticeResults(
        System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			TaskResourceStatusDetails results = 
				GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			// Returns null both when there is no status and when there are no output properties,
			// so a caller cannot tell those cases apart from this return value alone.
			if (results == null || results.OutputProperties == null || results.OutputProperties.Length == 0) return null;
			EmailProductLicenseTerminationDateNoticeOutput result = new EmailProductLicenseTerminationDateNoticeOutput();
			foreach (TaskPropertyDetails i in results.OutputProperties)
			{
				string var = ConvertToVar(i.InternalName);
				PropertyInfo p = result.GetType().GetProperty(var);
				if (p != null)
				{
					// Each output is set independently: one failing conversion does not stop the
					// loop.
					try {p.SetValue(result,GetValue(i.Type, i.Value), null);} catch {}
				}
			}
			return result;
		}
	}
}
