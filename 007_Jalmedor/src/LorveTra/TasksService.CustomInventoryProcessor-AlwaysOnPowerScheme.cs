/*
 * Exposes paired web methods that start server-side tasks and read back their per-resource outputs
 * through a task management service proxy. Each Execute method builds an XML document rooted at a
 * "parameters" element, optionally adds one input value, sends its fixed task identifier, the
 * instance name and that XML to ExecuteTask, and unboxes the returned object as a Guid. Each
 * Results method fetches the status of one task instance on one resource and copies its output
 * properties by reflection onto a typed output object, matching names through ConvertToVar and
 * converting values through GetValue. No fields are touched here; every call asks GetService for
 * its proxy using the caller's namespace name, token and HTTPS flag.
 */
using System;
using System.Xml;
using System.Web.Services;
using System.Reflection;
using System.Security;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
	public partial class TasksService
	{

		#region CustomInventoryProcessor
		/// <summary>
		/// Returns null both when the service reports no status and when the status carries no
		/// output properties, so a caller cannot tell those two cases apart; otherwise it returns
		/// an object even if none of its properties received a value.
		/// </summary>
		[WebMethod]
		public CustomInventoryProcessorOutput GetCustomInventoryProcessorResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The proxy is requested per call with the namespace name, token and HTTPS flag
			// exactly as the caller passed them; nothing is cached in this method.
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskManagementService s = GetService(nsName, token, useHttps);
			// Status is looked up for one instance on one resource, so reading outputs for a task
			// run on several resources takes one call per resource Guid.
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails objRes = s.GetTaskResourceStatus(instanceGuid, resourceGuid);

			// The checks short-circuit left to right, so OutputProperties is read only when objRes
			// exists and Length only when the array exists; an empty array yields null rather than
			// an empty output object.
			if (objRes == null || (objRes.OutputProperties == null || objRes.OutputProperties.Length == 0))
				return null;
			else
			{
				// Every property starts at its default, and only properties matched in the loop
				// below are overwritten.
				CustomInventoryProcessorOutput result = new CustomInventoryProcessorOutput();

				// Entries are applied in array order, so if two entries convert to the same
				// property name the later value is the one that remains.
				foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails pd in objRes.OutputProperties)
				{
					// ConvertToVar turns the service's internal property name into the name looked
					// up on the output type; whatever it returns is used as is.
					string sVar = ConvertToVar(pd.InternalName);
					// Type.GetProperty(string) finds only public properties and matches
					// case-sensitively, so the converted name must equal the output class's
					// property name exactly; anything else returns null and the entry is skipped.
					PropertyInfo pinfo = result.GetType().GetProperty(sVar);
					if (pinfo != null)
					{
						// Any exception from GetValue or SetValue is swallowed, leaving that
						// property at its default and moving on; for example, a value whose
						// converted type does not fit the property leaves it unset without failing
						// the whole call.
						try
						{
							// GetValue receives the service's declared type and raw value; the
							// null third argument means the property is set without an index.
							pinfo.SetValue(result, GetValue(pd.Type, pd.Value), null);
						}
						catch{}
					}
				}

				// If no entry matched, this object is indistinguishable from a freshly constructed
				// one.
				return result;
			}
		}
		#endregion CustomInventoryProcessor

		#region Checkavailableupdatestask
		/// <summary>
		/// Same status-to-object mapping as the method above, here onto
		/// CheckAvailableUpdatesTaskOutput, so which service entries survive depends only on that
		/// class's public property names.
		/// </summary>
		[WebMethod]
		public CheckAvailableUpdatesTaskOutput GetCheckAvailableUpdatesTaskResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskManagementService s = GetService(nsName, token, useHttps);
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails objRes = s.GetTaskResourceStatus(instanceGuid, resourceGuid);

			if (objRes == null || (objRes.OutputProperties == null || objRes.OutputProperties.Length == 0))
				return null;
			else
			{
				CheckAvailableUpdatesTaskOutput result = new CheckAvailableUpdatesTaskOutput();

				foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails pd in objRes.OutputProperties)
				{
					string sVar = ConvertToVar(pd.InternalName);
					PropertyInfo pinfo = result.GetType().GetProperty(sVar);
					if (pinfo != null)
					{
						try
						{
							pinfo.SetValue(result, GetValue(pd.Type, pd.Value), null);
						}
						catch{}
					}
				}

				return result;
			}
		}

		/// <summary>
		/// Starts the task for the given resources and returns the Guid that ExecuteTask hands
		/// back; no result is read here.
		/// </summary>
		[WebMethod]
		public Guid ExecuteCheckAvailableUpdatesTask(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
		{
			System.Guid result;
			// This Guid string is passed as the task identifier to ExecuteTask; every Execute
			// method carries its own, so a copied method must get its own value.
			string taskGuid = "95202dd5-bd8d-4942-b40a-5f67fd3ba64f" ;

			// A new document is built for every request, so no parameters from an earlier call
			// carry over.
			System.Xml.XmlDocument x = new System.Xml.XmlDocument();
			// The root is appended before addInputParamToXml receives the document, and it is what
			// InnerXml serialises below.
			x.AppendChild(x.CreateElement("parameters"));
			// input param for List
			addInputParamToXml(x,"@AssignedResources", BuildValue(AssignedResources), false);
			// The unboxing cast throws if ExecuteTask returns anything other than a boxed Guid; a
			// null return raises NullReferenceException rather than giving Guid.Empty.
			result = (System.Guid)GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, x.InnerXml);
			return result;
		}
		#endregion Checkavailableupdatestask

		#region Checksoftwareupdatepackageintegrity
		/// <summary>
		/// Service entries that CheckSoftwareUpdatePackageIntegrityOutput has no matching property
		/// for are dropped without notice.
		/// </summary>
		[WebMethod]
		public CheckSoftwareUpdatePackageIntegrityOutput GetCheckSoftwareUpdatePackageIntegrityResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskManagementService s = GetService(nsName, token, useHttps);
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails objRes = s.GetTaskResourceStatus(instanceGuid, resourceGuid);

			if (objRes == null || (objRes.OutputProperties == null || objRes.OutputProperties.Length == 0))
				return null;
			else
			{
				CheckSoftwareUpdatePackageIntegrityOutput result = new CheckSoftwareUpdatePackageIntegrityOutput();

				foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails pd in objRes.OutputProperties)
				{
					string sVar = ConvertToVar(pd.InternalName);
					PropertyInfo pinfo = result.GetType().GetProperty(sVar);
					if (pinfo != null)
					{
						try
						{
							pinfo.SetValue(result, GetValue(pd.Type, pd.Value), null);
						}
						catch{}
					}
				}

				return result;
			}
		}

		/// <summary>
		/// Takes no task input beyond the instance name, so the request carries only the empty root
		/// element.
		/// </summary>
		[WebMethod]
		public Guid ExecuteCheckSoftwareUpdatePackageIntegrity(string instanceName, string nsName, ProxySecurityToken token, bool useHttps)
		{
			System.Guid result;
			string taskGuid = "750fd15b-e022-4e89-a964-51957d9f7806" ;

			System.Xml.XmlDocument x = new System.Xml.XmlDocument();
			x.AppendChild(x.CreateElement("parameters"));
			// With nothing added, InnerXml is the bare root, serialised as "<parameters />".
			result = (System.Guid)GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, x.InnerXml);
			return result;
		}
		#endregion Checksoftwareupdatepackageintegrity

		#region DownloadQCHain
		/// <summary>
		/// Reads the status of one instance on one resource into DownloadQChainOutput, returning
		/// null when there are no outputs.
		/// </summary>
		[WebMethod]
		public DownloadQChainOutput GetDownloadQChainResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskManagementService s = GetService(nsName, token, useHttps);
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails objRes = s.GetTaskResourceStatus(instanceGuid, resourceGuid);

			if (objRes == null || (objRes.OutputProperties == null || objRes.OutputProperties.Length == 0))
				return null;
			else
			{
				DownloadQChainOutput result = new DownloadQChainOutput();

				foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails pd in objRes.OutputProperties)
				{
					string sVar = ConvertToVar(pd.InternalName);
					PropertyInfo pinfo = result.GetType().GetProperty(sVar);
					if (pinfo != null)
					{
						try
						{
							pinfo.SetValue(result, GetValue(pd.Type, pd.Value), null);
						}
						catch{}
					}
				}

				return result;
			}
		}

		/// <summary>
		/// Like the integrity check, this task is started without any input parameter.
		/// </summary>
		[WebMethod]
		public Guid ExecuteDownloadQChain(string instanceName, string nsName, ProxySecurityToken token, bool useHttps)
		{
			System.Guid result;
			string taskGuid = "287817cb-7280-4a06-b389-0a4ca9795740" ;

			System.Xml.XmlDocument x = new System.Xml.XmlDocument();
			x.AppendChild(x.CreateElement("parameters"));
			// The instance name is the only caller-supplied value that reaches the task besides
			// the connection settings.
			result = (System.Guid)GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, x.InnerXml);
			return result;
		}
		#endregion DownloadQCHain

		#region DownloadSoftwareUpdatePackage
		/// <summary>
		/// A conversion failure on one output property leaves just that property at its default;
		/// the other properties are still filled.
		/// </summary>
		[WebMethod]
		public DownloadSoftwareUpdatePackageOutput GetDownloadSoftwareUpdatePackageResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskManagementService s = GetService(nsName, token, useHttps);
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails objRes = s.GetTaskResourceStatus(instanceGuid, resourceGuid);

			if (objRes == null || (objRes.OutputProperties == null || objRes.OutputProperties.Length == 0))
				return null;
			else
			{
				DownloadSoftwareUpdatePackageOutput result = new DownloadSoftwareUpdatePackageOutput();

				foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails pd in objRes.OutputProperties)
				{
					string sVar = ConvertToVar(pd.InternalName);
					PropertyInfo pinfo = result.GetType().GetProperty(sVar);
					if (pinfo != null)
					{
						try
						{
							pinfo.SetValue(result, GetValue(pd.Type, pd.Value), null);
						}
						catch{}
					}
				}

				return result;
			}
		}

		/// <summary>
		/// Starts the download task for the given list of Guids.
		/// </summary>
		[WebMethod]
		public Guid ExecuteDownloadSoftwareUpdatePackage(string instanceName, System.Guid[] SUGuids, string nsName, ProxySecurityToken token, bool useHttps)
		{
			System.Guid result;
			string taskGuid = "3d500009-23aa-477c-82a5-8b707c9f8c29" ;

			System.Xml.XmlDocument x = new System.Xml.XmlDocument();
			x.AppendChild(x.CreateElement("parameters"));
			// input param for List
			addInputParamToXml(x,"SUGuids", BuildValue(SUGuids), false);
			// The parameter name used here is "SUGuids" with no @ prefix, unlike the resource-list
			// tasks; the exact string is passed to addInputParamToXml, so its spelling is part of
			// the request.
			result = (System.Guid)GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, x.InnerXml);
			return result;
		}
		#endregion DownloadSoftwareUpdatePackage

		#region ImportPatchDataforAdobe
		/// <summary>
		/// Same reflection mapping, onto ImportPatchDataforAdobeOutput.
		/// </summary>
		[WebMethod]
		public ImportPatchDataforAdobeOutput GetImportPatchDataforAdobeResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskManagementService s = GetService(nsName, token, useHttps);
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails objRes = s.GetTaskResourceStatus(instanceGuid, resourceGuid);

			if (objRes == null || (objRes.OutputProperties == null || objRes.OutputProperties.Length == 0))
				return null;
			else
			{
				ImportPatchDataforAdobeOutput result = new ImportPatchDataforAdobeOutput();

				foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails pd in objRes.OutputProperties)
				{
					string sVar = ConvertToVar(pd.InternalName);
					PropertyInfo pinfo = result.GetType().GetProperty(sVar);
					if (pinfo != null)
					{
						try
						{
							pinfo.SetValue(result, GetValue(pd.Type, pd.Value), null);
						}
						catch{}
					}
				}

				return result;
			}
		}

		/// <summary>
		/// Started with no input parameters; only the instance name and connection settings vary
		/// between calls.
		/// </summary>
		[WebMethod]
		public Guid ExecuteImportPatchDataforAdobe(string instanceName, string nsName, ProxySecurityToken token, bool useHttps)
		{
			System.Guid result;
			string taskGuid = "0091d0aa-4963-41a0-a695-7ff3255a3942" ;

			System.Xml.XmlDocument x = new System.Xml.XmlDocument();
			x.AppendChild(x.CreateElement("parameters"));
			result = (System.Guid)GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, x.InnerXml);
			return result;
		}
		#endregion ImportPatchDataforAdobe

		#region ImportPatchDataforMicrosoft
		/// <summary>
		/// Same reflection mapping, onto ImportPatchDataforMicrosoftOutput.
		/// </summary>
		[WebMethod]
		public ImportPatchDataforMicrosoftOutput GetImportPatchDataforMicrosoftResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskManagementService s = GetService(nsName, token, useHttps);
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails objRes = s.GetTaskResourceStatus(instanceGuid, resourceGuid);

			if (objRes == null || (objRes.OutputProperties == null || objRes.OutputProperties.Length == 0))
				return null;
			else
			{
				ImportPatchDataforMicrosoftOutput result = new ImportPatchDataforMicrosoftOutput();

				foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails pd in objRes.OutputProperties)
				{
					string sVar = ConvertToVar(pd.InternalName);
					PropertyInfo pinfo = result.GetType().GetProperty(sVar);
					if (pinfo != null)
					{
						try
						{
							pinfo.SetValue(result, GetValue(pd.Type, pd.Value), null);
						}
						catch{}
					}
				}

				return result;
			}
		}

		/// <summary>
		/// Another parameterless task start, differing from the others only by its task identifier.
		/// </summary>
		[WebMethod]
		public Guid ExecuteImportPatchDataforMicrosoft(string instanceName, string nsName, ProxySecurityToken token, bool useHttps)
		{
			System.Guid result;
			string taskGuid = "c27dbb50-6ddf-4125-87c1-d8f5b588491d" ;

			System.Xml.XmlDocument x = new System.Xml.XmlDocument();
			x.AppendChild(x.CreateElement("parameters"));
			result = (System.Guid)GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, x.InnerXml);
			return result;
		}
		#endregion ImportPatchDataforMicrosoft

		#region ImportPatchDataforNovell
		/// <summary>
		/// Same reflection mapping, onto ImportPatchDataforNovellOutput.
		/// </summary>
		[WebMethod]
		public ImportPatchDataforNovellOutput GetImportPatchDataforNovellResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskManagementService s = GetService(nsName, token, useHttps);
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails objRes = s.GetTaskResourceStatus(instanceGuid, resourceGuid);

			if (objRes == null || (objRes.OutputProperties == null || objRes.OutputProperties.Length == 0))
				return null;
			else
			{
				ImportPatchDataforNovellOutput result = new ImportPatchDataforNovellOutput();

				foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails pd in objRes.OutputProperties)
				{
					string sVar = ConvertToVar(pd.InternalName);
					PropertyInfo pinfo = result.GetType().GetProperty(sVar);
					if (pinfo != null)
					{
						try
						{
							pinfo.SetValue(result, GetValue(pd.Type, pd.Value), null);
						}
						catch{}
					}
				}

				return result;
			}
		}

		/// <summary>
		/// Takes the selected channels as a single string, which BuildValue converts before it is
		/// added.
		/// </summary>
		[WebMethod]
		public Guid ExecuteImportPatchDataforNovell(string instanceName, string SelectedChannels, string nsName, ProxySecurityToken token, bool useHttps)
		{
			System.Guid result;
			string taskGuid = "1d4f02e9-c667-41e5-b1a4-6f08d30e1661" ;

			System.Xml.XmlDocument x = new System.Xml.XmlDocument();
			x.AppendChild(x.CreateElement("parameters"));
			// input param for multi-choice list
			addInputParamToXml(x,"Selected Channels", BuildValue(SelectedChannels), false);
			// The parameter name "Selected Channels" contains a space and is passed verbatim;
			// renaming it changes the request that ExecuteTask receives.
			result = (System.Guid)GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, x.InnerXml);
			return result;
		}
		#endregion ImportPatchDataforNovell

		#region ImportPatchDataforRedHat
		/// <summary>
		/// Same reflection mapping, onto ImportPatchDataforRedHatOutput.
		/// </summary>
		[WebMethod]
		public ImportPatchDataforRedHatOutput GetImportPatchDataforRedHatResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskManagementService s = GetService(nsName, token, useHttps);
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails objRes = s.GetTaskResourceStatus(instanceGuid, resourceGuid);

			if (objRes == null || (objRes.OutputProperties == null || objRes.OutputProperties.Length == 0))
				return null;
			else
			{
				ImportPatchDataforRedHatOutput result = new ImportPatchDataforRedHatOutput();

				foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails pd in objRes.OutputProperties)
				{
					string sVar = ConvertToVar(pd.InternalName);
					PropertyInfo pinfo = result.GetType().GetProperty(sVar);
					if (pinfo != null)
					{
						try
						{
							pinfo.SetValue(result, GetValue(pd.Type, pd.Value), null);
						}
						catch{}
					}
				}

				return result;
			}
		}

		/// <summary>
		/// Built like the method above, with the same "Selected Channels" parameter name but a
		/// different task identifier.
		/// </summary>
		[WebMethod]
		public Guid ExecuteImportPatchDataforRedHat(string instanceName, string SelectedChannels, string nsName, ProxySecurityToken token, bool useHttps)
		{
			System.Guid result;
			string taskGuid = "3de200d7-06c6-42d2-bfe5-bb1e6b0ac00e" ;

			System.Xml.XmlDocument x = new System.Xml.XmlDocument();
			x.AppendChild(x.CreateElement("parameters"));
			// input param for multi-choice list
			addInputParamToXml(x,"Selected Channels", BuildValue(SelectedChannels), false);
			result = (System.Guid)GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, x.InnerXml);
			return result;
		}
		#endregion ImportPatchDataforRedHat

		#region InstallAllAvailableUpdates
		/// <summary>
		/// Returns null for a missing status or an empty output list; otherwise it returns a
		/// populated InstallAllAvailableUpdatesOutput.
		/// </summary>
		[WebMethod]
		public InstallAllAvailableUpdatesOutput GetInstallAllAvailableUpdatesResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskManagementService s = GetService(nsName, token, useHttps);
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails objRes = s.GetTaskResourceStatus(instanceGuid, resourceGuid);

			if (objRes == null || (objRes.OutputProperties == null || objRes.OutputProperties.Length == 0))
				return null;
			else
			{
				InstallAllAvailableUpdatesOutput result = new InstallAllAvailableUpdatesOutput();

				foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails pd in objRes.OutputProperties)
				{
					string sVar = ConvertToVar(pd.InternalName);
					PropertyInfo pinfo = result.GetType().GetProperty(sVar);
					if (pinfo != null)
					{
						try
						{
							pinfo.SetValue(result, GetValue(pd.Type, pd.Value), null);
						}
						catch{}
					}
				}

				return result;
			}
		}

		[WebMethod]
		public Guid ExecuteInstallAllAvailableUpdates(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
		{
			System.Guid result;
			string taskGuid = "204cd403-921e-4eca-afe5-31e6d277b38e" ;

			System.Xml.XmlDocument x = new System.Xml.XmlDocument();
			x.AppendChild(x.CreateElement("parameters"));
			// input param for List
			addInputParamToXml(x,"@AssignedResources", BuildValue(AssignedResources), false);
			// Only the document's inner XML string is sent, not the XmlDocument object itself.
			result = (System.Guid)GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, x.InnerXml);
			return result;
		}
		#endregion InstallAllAvailableUpdates

		#region InstallAllRecommendedUpdates
		/// <summary>
		/// Same reflection mapping, onto InstallAllRecommendedUpdatesOutput.
		/// </summary>
		[WebMethod]
		public InstallAllRecommendedUpdatesOutput GetInstallAllRecommendedUpdatesResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskManagementService s = GetService(nsName, token, useHttps);
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails objRes = s.GetTaskResourceStatus(instanceGuid, resourceGuid);

			if (objRes == null || (objRes.OutputProperties == null || objRes.OutputProperties.Length == 0))
				return null;
			else
			{
				InstallAllRecommendedUpdatesOutput result = new InstallAllRecommendedUpdatesOutput();

				foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails pd in objRes.OutputProperties)
				{
					string sVar = ConvertToVar(pd.InternalName);
					PropertyInfo pinfo = result.GetType().GetProperty(sVar);
					if (pinfo != null)
					{
						try
						{
							pinfo.SetValue(result, GetValue(pd.Type, pd.Value), null);
						}
						catch{}
					}
				}

				return result;
			}
		}

		/// <summary>
		/// Same shape as the method above; only the task identifier differs.
		/// </summary>
		[WebMethod]
		public Guid ExecuteInstallAllRecommendedUpdates(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
		{
			System.Guid result;
			string taskGuid = "8816e60a-d334-4b47-94ff-87e2d233f0a1" ;

			System.Xml.XmlDocument x = new System.Xml.XmlDocument();
			x.AppendChild(x.CreateElement("parameters"));
			// input param for List
			addInputParamToXml(x,"@AssignedResources", BuildValue(AssignedResources), false);
			result = (System.Guid)GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, x.InnerXml);
			return result;
		}
		#endregion InstallAllRecommendedUpdates

		#region InstallAllUpdatesRequiringRestart
		/// <summary>
		/// Same reflection mapping, onto InstallAllUpdatesRequiringRestartOutput.
		/// </summary>
		[WebMethod]
		public InstallAllUpdatesRequiringRestartOutput GetInstallAllUpdatesRequiringRestartResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskManagementService s = GetService(nsName, token, useHttps);
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails objRes = s.GetTaskResourceStatus(instanceGuid, resourceGuid);

			if (objRes == null || (objRes.OutputProperties == null || objRes.OutputProperties.Length == 0))
				return null;
			else
			{
				InstallAllUpdatesRequiringRestartOutput result = new InstallAllUpdatesRequiringRestartOutput();

				foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails pd in objRes.OutputProperties)
				{
					string sVar = ConvertToVar(pd.InternalName);
					PropertyInfo pinfo = result.GetType().GetProperty(sVar);
					if (pinfo != null)
					{
						try
						{
							pinfo.SetValue(result, GetValue(pd.Type, pd.Value), null);
						}
						catch{}
					}
				}

				return result;
			}
		}

		[WebMethod]
		public Guid ExecuteInstallAllUpdatesRequiringRestart(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
		{
			System.Guid result;
			string taskGuid = "c62a9386-73df-4301-a825-a282448530aa" ;

			System.Xml.XmlDocument x = new System.Xml.XmlDocument();
			x.AppendChild(x.CreateElement("parameters"));
			// input param for List
			addInputParamToXml(x,"@AssignedResources", BuildValue(AssignedResources), false);
			result = (System.Guid)GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, x.InnerXml);
			return result;
		}
		#endregion InstallAllUpdatesRequiringRestart

		#region InstallAllUpdatesNotRequiringRestart
		/// <summary>
		/// Same reflection mapping, onto InstallAllUpdatesNotRequiringRestartOutput.
		/// </summary>
		[WebMethod]
		public InstallAllUpdatesNotRequiringRestartOutput GetInstallAllUpdatesNotRequiringRestartResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskManagementService s = GetService(nsName, token, useHttps);
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails objRes = s.GetTaskResourceStatus(instanceGuid, resourceGuid);

			if (objRes == null || (objRes.OutputProperties == null || objRes.OutputProperties.Length == 0))
				return null;
			else
			{
				InstallAllUpdatesNotRequiringRestartOutput result = new InstallAllUpdatesNotRequiringRestartOutput();

				foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails pd in objRes.OutputProperties)
				{
					string sVar = ConvertToVar(pd.InternalName);
					PropertyInfo pinfo = result.GetType().GetProperty(sVar);
					if (pinfo != null)
					{
						try
						{
							pinfo.SetValue(result, GetValue(pd.Type, pd.Value), null);
						}
						catch{}
					}
				}

				return result;
			}
		}

		/// <summary>
		/// Same shape as the restart-requiring variant above, with its own task identifier.
		/// </summary>
		[WebMethod]
		public Guid ExecuteInstallAllUpdatesNotRequiringRestart(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
		{
			System.Guid result;
			string taskGuid = "55ad589a-e0cc-4054-bc19-24dc925bc20d" ;

			System.Xml.XmlDocument x = new System.Xml.XmlDocument();
			x.AppendChild(x.CreateElement("parameters"));
			// input param for List
			addInputParamToXml(x,"@AssignedResources", BuildValue(AssignedResources), false);
			result = (System.Guid)GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, x.InnerXml);
			return result;
		}
		#endregion InstallAllUpdatesNotRequiringRestart

		#region Linuxvulnerabilityanalysistask
		/// <summary>
		/// Same reflection mapping, onto LinuxvulnerabilityanalysistaskOutput.
		/// </summary>
		[WebMethod]
		public LinuxvulnerabilityanalysistaskOutput GetLinuxvulnerabilityanalysistaskResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskManagementService s = GetService(nsName, token, useHttps);
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails objRes = s.GetTaskResourceStatus(instanceGuid, resourceGuid);

			if (objRes == null || (objRes.OutputProperties == null || objRes.OutputProperties.Length == 0))
				return null;
			else
			{
				LinuxvulnerabilityanalysistaskOutput result = new LinuxvulnerabilityanalysistaskOutput();

				foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails pd in objRes.OutputProperties)
				{
					string sVar = ConvertToVar(pd.InternalName);
					PropertyInfo pinfo = result.GetType().GetProperty(sVar);
					if (pinfo != null)
					{
						try
						{
							pinfo.SetValue(result, GetValue(pd.Type, pd.Value), null);
						}
						catch{}
					}
				}

				return result;
			}
		}

		/// <summary>
		/// Starts the analysis task for the given resources and returns the Guid produced by
		/// ExecuteTask.
		/// </summary>
		[WebMethod]
		public Guid ExecuteLinuxvulnerabilityanalysistask(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
		{
			System.Guid result;
			string taskGuid = "1ba073e4-bee3-4dd9-9c90-a262380e7daf" ;

			System.Xml.XmlDocument x = new System.Xml.XmlDocument();
			x.AppendChild(x.CreateElement("parameters"));
			// input param for List
			addInputParamToXml(x,"@AssignedResources", BuildValue(AssignedResources), false);
			result = (System.Guid)GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, x.InnerXml);
			return result;
		}
		#endregion Linuxvulnerabilityanalysistask

		#region PortableLaptopPowerScheme
		/// <summary>
		/// Same reflection mapping, onto PortableLaptopPowerSchemeOutput.
		/// </summary>
		[WebMethod]
		public PortableLaptopPowerSchemeOutput GetPortableLaptopPowerSchemeResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskManagementService s = GetService(nsName, token, useHttps);
			Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails objRes = s.GetTaskResourceStatus(instanceGuid, resourceGuid);

			if (objRes == null || (objRes.OutputProperties == null || objRes.OutputProperties.Length == 0))
				return null;
			else
			{
				PortableLaptopPowerSchemeOutput result = new PortableLaptopPowerSchemeOutput();

				foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails pd in objRes.OutputProperties)
				{
					string sVar = ConvertToVar(pd.InternalName);
					PropertyInfo pinfo = result.GetType().GetProperty(sVar);
					if (pinfo != null)
					{
						try
						{
							pinfo.SetValue(result, GetValue(pd.Type, pd.Value), null);
						}
						catch{}
					}
				}

				return result;
			}
		}

		[WebMethod]
		public Guid ExecutePortableLaptopPowerScheme(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
		{
			System.Guid result;
			string taskGuid = "35b0f4d8-5bce-4253-aea4-19c6c865a91d" ;

			System.Xml.XmlDocument x = new System.Xml.XmlDocument();
			x.AppendChild(x.CreateElement("parameters"));
			// input param for List
			addInputParamToXml(x,"@AssignedResources", BuildValue(AssignedResources), false);
			result = (System.Guid)GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, x.InnerXml);
			return result;
		}
		#endregion PortableLaptopPowerScheme

		#region AlwaysOnPowerScheme
		/// <summary>
		/// The only method in its region: it starts the task for the given resources, and this
		/// class provides no typed result reader for it.
		/// </summary>
		[WebMethod]
		public Guid ExecuteAlwaysOnPowerScheme(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
		{
			System.Guid result;
			string taskGuid = "8abbaebe-ed8f-4118-9b8f-381727042335" ;

			System.Xml.XmlDocument x = new System.Xml.XmlDocument();
			x.AppendChild(x.CreateElement("parameters"));
			// input param for List
			addInputParamToXml(x,"@AssignedResources", BuildValue(AssignedResources), false);
			// As in the other Execute methods, the returned object must be a boxed Guid or the
			// cast throws.
			result = (System.Guid)GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, x.InnerXml);
			return result;
		}

		#endregion AlwaysOnPowerScheme


	}
}
