/*
 * Reads and changes the links between resources, and saves and deletes WorkflowConfiguration
 * records, through a ResourceModelService that each method gets from ServiceHelper.GetService
 * using nsName, token and useHttps. No state is kept between calls. Each method that takes an
 * object reads its Id and passes it to the matching ById method. Every Set method first runs the
 * matching Clear method and then forms one link, so afterwards the parent is linked to the given
 * child alone. SaveWorkflowConfiguration creates the resource on the server when its Id is empty,
 * then sends its data in a single SaveResource call.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
	public partial class ResourceService
	{
		/// <summary>
		/// Links parentId to childId alone. Existing links of this kind are removed through the
		/// Clear method before FormAssociation adds the new one.
		/// </summary>
		public void SetServiceDeskProblemsForWindowsScriptInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// The clear step is what makes Set replace the current link instead of adding to it.
			// Keep it before FormAssociation, or the new child would be broken off again.
			ClearServiceDeskProblemsForWindowsScriptInstallationFileById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWindowsScriptInstallationFile"), parentId, new Guid[] { childId });
		}
		/// <summary>
		/// Reads the Id of the given file, so a null file throws NullReferenceException before any
		/// service call.
		/// </summary>
		public InventoryRule GetIsInstalledForWindowsScriptInstallationFile(WindowsScriptInstallationFile windowsScriptInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsInstalledForWindowsScriptInstallationFileById(windowsScriptInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Single-valued read: gets every InventoryRule linked under this association and returns
		/// the first one, or null when there is none.
		/// </summary>
		public InventoryRule GetIsInstalledForWindowsScriptInstallationFileById(Guid windowsScriptInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Type.GetType with a namespace-qualified name and no assembly name searches the
			// calling assembly and mscorlib. The server result is cast to InventoryRule[].
			InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(windowsScriptInstallationFileId, "IsInstalledForWindowsScriptInstallationFile", Type.GetType("LorveTra.WindowsScriptInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
			// When several rules are linked, only resources[0] is returned. For example, two
			// linked rules give back the first and hide the second.
			if ((resources.Length > 0))
			{
				return resources[0];
			}
			else
			{
				return null;
			}
		}
		public void ClearIsInstalledForWindowsScriptInstallationFile(WindowsScriptInstallationFile windowsScriptInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsInstalledForWindowsScriptInstallationFileById(windowsScriptInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks at most one link: the rule returned by the Get method above. If no rule is
		/// linked, BreakAssociation is not called.
		/// </summary>
		public void ClearIsInstalledForWindowsScriptInstallationFileById(Guid windowsScriptInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// The lookup gets its own service instance inside the Get call; rmService here is used
			// only to break the link.
			InventoryRule resource = this.GetIsInstalledForWindowsScriptInstallationFileById(windowsScriptInstallationFileId, nsName, token, useHttps);
			if ((resource != null))
			{
				// EnumHelper turns the association name into its GUID. The same name string is
				// used by the Get method, so the read and the break refer to the same kind of
				// link.
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWindowsScriptInstallationFile"), windowsScriptInstallationFileId, new Guid[] { resource.Id });
			}
		}
		public void SetIsInstalledForWindowsScriptInstallationFile(WindowsScriptInstallationFile windowsScriptInstallationFile, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsInstalledForWindowsScriptInstallationFileById(windowsScriptInstallationFile.Id, isInstalled.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the IsInstalled rule of parentId with childId. The clear step removes the
		/// previously returned rule before the new link is formed.
		/// </summary>
		public void SetIsInstalledForWindowsScriptInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// If this line runs after FormAssociation, it would look up and possibly break the
			// link that was just made.
			ClearIsInstalledForWindowsScriptInstallationFileById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWindowsScriptInstallationFile"), parentId, new Guid[] { childId });
		}
		public InventoryRule GetIsApplicableForWindowsScriptInstallationFile(WindowsScriptInstallationFile windowsScriptInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsApplicableForWindowsScriptInstallationFileById(windowsScriptInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Same first-or-null read as IsInstalled, but for the IsApplicable association name.
		/// </summary>
		public InventoryRule GetIsApplicableForWindowsScriptInstallationFileById(Guid windowsScriptInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(windowsScriptInstallationFileId, "IsApplicableForWindowsScriptInstallationFile", Type.GetType("LorveTra.WindowsScriptInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
			if ((resources.Length > 0))
			{
				return resources[0];
			}
			else
			{
				return null;
			}
		}
		public void ClearIsApplicableForWindowsScriptInstallationFile(WindowsScriptInstallationFile windowsScriptInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsApplicableForWindowsScriptInstallationFileById(windowsScriptInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the IsApplicable rule found by the Get method; does nothing when none is
		/// linked.
		/// </summary>
		public void ClearIsApplicableForWindowsScriptInstallationFileById(Guid windowsScriptInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule resource = this.GetIsApplicableForWindowsScriptInstallationFileById(windowsScriptInstallationFileId, nsName, token, useHttps);
			if ((resource != null))
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWindowsScriptInstallationFile"), windowsScriptInstallationFileId, new Guid[] { resource.Id });
			}
		}
		public void SetIsApplicableForWindowsScriptInstallationFile(WindowsScriptInstallationFile windowsScriptInstallationFile, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsApplicableForWindowsScriptInstallationFileById(windowsScriptInstallationFile.Id, isApplicable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear-then-form, so after this call childId is the rule returned for IsApplicable on
		/// parentId.
		/// </summary>
		public void SetIsApplicableForWindowsScriptInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsApplicableForWindowsScriptInstallationFileById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWindowsScriptInstallationFile"), parentId, new Guid[] { childId });
		}
		public ServiceDeskIncident[] GetServiceDeskIncidentsForWindowsScriptInstallationFile(WindowsScriptInstallationFile windowsScriptInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskIncidentsForWindowsScriptInstallationFileById(windowsScriptInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Multi-valued read: returns the whole cast array instead of picking a first element.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForWindowsScriptInstallationFileById(Guid windowsScriptInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return ((ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(windowsScriptInstallationFileId, "ServiceDeskIncidentsForWindowsScriptInstallationFile", Type.GetType("LorveTra.WindowsScriptInstallationFile"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps)));
		}
		public void ClearServiceDeskIncidentsForWindowsScriptInstallationFile(WindowsScriptInstallationFile windowsScriptInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskIncidentsForWindowsScriptInstallationFileById(windowsScriptInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Removes every incident linked to the file. The null and empty check skips
		/// BreakAssociation when nothing is linked.
		/// </summary>
		public void ClearServiceDeskIncidentsForWindowsScriptInstallationFileById(Guid windowsScriptInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] resources = this.GetServiceDeskIncidentsForWindowsScriptInstallationFileById(windowsScriptInstallationFileId, nsName, token, useHttps);
			if (((resources != null) 
						&& (resources.Length > 0)))
			{
				// BuildGuidsFromResources turns the incidents into their ids, so all of them are
				// unlinked in one BreakAssociation call.
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWindowsScriptInstallationFile"), windowsScriptInstallationFileId, ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		/// <summary>
		/// Unlike Clear, this removes only the given incidents, and any other linked incidents
		/// stay. The objects are turned into ids before the ById call.
		/// </summary>
		public void RemoveServiceDeskIncidentsForWindowsScriptInstallationFile(ServiceDeskIncident[] serviceDeskIncidents, WindowsScriptInstallationFile windowsScriptInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskIncidentsForWindowsScriptInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), windowsScriptInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Removes the given incident ids from the file. A null or empty id array causes no
		/// BreakAssociation call, though a service is still obtained.
		/// </summary>
		public void RemoveServiceDeskIncidentsForWindowsScriptInstallationFileById(Guid[] serviceDeskIncidentsIds, Guid windowsScriptInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			if (((serviceDeskIncidentsIds != null) 
						&& (serviceDeskIncidentsIds.Length > 0)))
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWindowsScriptInstallationFile"), windowsScriptInstallationFileId, serviceDeskIncidentsIds);
			}
		}
		/// <summary>
		/// Takes a single incident despite the plural parameter name. Because Set clears first, a
		/// file with three linked incidents ends up with only this one.
		/// </summary>
		public void SetServiceDeskIncidentsForWindowsScriptInstallationFile(WindowsScriptInstallationFile windowsScriptInstallationFile, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskIncidentsForWindowsScriptInstallationFileById(windowsScriptInstallationFile.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears all incident links of parentId, then links childId. Use Remove or
		/// FormAssociation-based code instead when other incidents must be kept.
		/// </summary>
		public void SetServiceDeskIncidentsForWindowsScriptInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskIncidentsForWindowsScriptInstallationFileById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWindowsScriptInstallationFile"), parentId, new Guid[] { childId });
		}
		public InventoryRule GetIsUpgradableForWindowsScriptInstallationFile(WindowsScriptInstallationFile windowsScriptInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsUpgradableForWindowsScriptInstallationFileById(windowsScriptInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// First-or-null read for the IsUpgradable association, returning InventoryRule.
		/// </summary>
		public InventoryRule GetIsUpgradableForWindowsScriptInstallationFileById(Guid windowsScriptInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(windowsScriptInstallationFileId, "IsUpgradableForWindowsScriptInstallationFile", Type.GetType("LorveTra.WindowsScriptInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
			if ((resources.Length > 0))
			{
				return resources[0];
			}
			else
			{
				return null;
			}
		}
		public void ClearIsUpgradableForWindowsScriptInstallationFile(WindowsScriptInstallationFile windowsScriptInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsUpgradableForWindowsScriptInstallationFileById(windowsScriptInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the IsUpgradable rule returned by the Get method, if there is one.
		/// </summary>
		public void ClearIsUpgradableForWindowsScriptInstallationFileById(Guid windowsScriptInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule resource = this.GetIsUpgradableForWindowsScriptInstallationFileById(windowsScriptInstallationFileId, nsName, token, useHttps);
			if ((resource != null))
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWindowsScriptInstallationFile"), windowsScriptInstallationFileId, new Guid[] { resource.Id });
			}
		}
		public void SetIsUpgradableForWindowsScriptInstallationFile(WindowsScriptInstallationFile windowsScriptInstallationFile, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsUpgradableForWindowsScriptInstallationFileById(windowsScriptInstallationFile.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the IsUpgradable rule of parentId with childId by clearing before forming.
		/// </summary>
		public void SetIsUpgradableForWindowsScriptInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsUpgradableForWindowsScriptInstallationFileById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWindowsScriptInstallationFile"), parentId, new Guid[] { childId });
		}
		public InventoryRule[] GetDefaultPackagePolicyForWindowsScriptInstallationFile(WindowsScriptInstallationFile windowsScriptInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetDefaultPackagePolicyForWindowsScriptInstallationFileById(windowsScriptInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns every InventoryRule linked as a default package policy; this association is read
		/// as a list, not as a single rule.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForWindowsScriptInstallationFileById(Guid windowsScriptInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(windowsScriptInstallationFileId, "DefaultPackagePolicyForWindowsScriptInstallationFile", Type.GetType("LorveTra.WindowsScriptInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
		}
		public void ClearDefaultPackagePolicyForWindowsScriptInstallationFile(WindowsScriptInstallationFile windowsScriptInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearDefaultPackagePolicyForWindowsScriptInstallationFileById(windowsScriptInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks all default package policy rules in one call, skipping the call when the list is
		/// null or empty.
		/// </summary>
		public void ClearDefaultPackagePolicyForWindowsScriptInstallationFileById(Guid windowsScriptInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] resources = this.GetDefaultPackagePolicyForWindowsScriptInstallationFileById(windowsScriptInstallationFileId, nsName, token, useHttps);
			if (((resources != null) 
						&& (resources.Length > 0)))
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWindowsScriptInstallationFile"), windowsScriptInstallationFileId, ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		/// <summary>
		/// Converts the given rules to ids and removes only those links, leaving other policy rules
		/// in place.
		/// </summary>
		public void RemoveDefaultPackagePolicyForWindowsScriptInstallationFile(InventoryRule[] defaultPackagePolicy, WindowsScriptInstallationFile windowsScriptInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveDefaultPackagePolicyForWindowsScriptInstallationFileById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), windowsScriptInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// A null or empty id array leaves the links untouched.
		/// </summary>
		public void RemoveDefaultPackagePolicyForWindowsScriptInstallationFileById(Guid[] defaultPackagePolicyIds, Guid windowsScriptInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			if (((defaultPackagePolicyIds != null) 
						&& (defaultPackagePolicyIds.Length > 0)))
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWindowsScriptInstallationFile"), windowsScriptInstallationFileId, defaultPackagePolicyIds);
			}
		}
		/// <summary>
		/// Although the association can hold several rules, Set leaves exactly one: the given rule.
		/// </summary>
		public void SetDefaultPackagePolicyForWindowsScriptInstallationFile(WindowsScriptInstallationFile windowsScriptInstallationFile, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetDefaultPackagePolicyForWindowsScriptInstallationFileById(windowsScriptInstallationFile.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clearing first drops every existing policy rule before childId is linked.
		/// </summary>
		public void SetDefaultPackagePolicyForWindowsScriptInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDefaultPackagePolicyForWindowsScriptInstallationFileById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWindowsScriptInstallationFile"), parentId, new Guid[] { childId });
		}
		/// <summary>
		/// Loads the configurations with the given ids. fetchDataWith is passed through to tell
		/// ServiceHelper which data classes to fill in.
		/// </summary>
		public WorkflowConfiguration[] GetWorkflowConfigurationByIds(Guid[] ids, WorkflowConfigurationDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return ((WorkflowConfiguration[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.WorkflowConfiguration"), nsName, token, useHttps)));
		}
		/// <summary>
		/// Loads every WorkflowConfiguration resource, with data classes filled in as chosen by
		/// fetchDataWith.
		/// </summary>
		public WorkflowConfiguration[] GetAllWorkflowConfigurations(WorkflowConfigurationDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return ((WorkflowConfiguration[])(ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.WorkflowConfiguration"), fetchDataWith, nsName, token, useHttps)));
		}
		/// <summary>
		/// Returns the ResourceGUID of the ResourceData that was sent. On success, the object's
		/// dirty flags are cleared.
		/// </summary>
		public Guid SaveWorkflowConfiguration(WorkflowConfiguration workflowConfiguration, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			bool newResource = false;
			// An empty Id marks a resource that is not yet on the server. CreateResource is called
			// first, with only the name and description, so that the steps below have a real Id to
			// save against.
			if (workflowConfiguration.Id.Equals(Guid.Empty))
			{
				newResource = true;
				WorkflowConfiguration createdResourceVar = ((WorkflowConfiguration)(ServiceHelper.CreateResource(workflowConfiguration.Name, workflowConfiguration.Description, Type.GetType("LorveTra.WorkflowConfiguration"), nsName, token, useHttps)));
				// The Id is written through SetProtectedInfo("_id", ...). The owner, create date
				// and creator are copied from the created resource, so the local object matches
				// the server before its data is saved.
				workflowConfiguration.SetProtectedInfo("_id", createdResourceVar.Id);
				workflowConfiguration.OwnerNSGUID = createdResourceVar.OwnerNSGUID;
				workflowConfiguration.CreateDate = createdResourceVar.CreateDate;
				workflowConfiguration.CreatedBy = createdResourceVar.CreatedBy;
			}
			// Built after creation, so for a new resource it already carries the server-assigned
			// Id.
			ResourceData resourceDataToSave = ServiceHelper.CreateResourceDataFromResource(workflowConfiguration);
			ArrayList dataClasses = new ArrayList();
			ArrayList dataClassRows = new ArrayList();
			// When the data class array is null, no data class is sent, and ClassData below
			// becomes an empty array.
			if ((workflowConfiguration.D_WorkflowConfiguration != null))
			{
				// A new resource always sends its data class. An existing one sends it only when
				// IsDirty reports a change, so unchanged rows are not resent.
				if ((newResource || workflowConfiguration.IsDirty("D_WorkflowConfiguration")))
				{
					D_WorkflowConfiguration[] workflowConfigurationDataClass = workflowConfiguration.D_WorkflowConfiguration;
					DataClassData workflowConfigurationDataClassData = new DataClassData();
					workflowConfigurationDataClassData.DataClassName = "D_WorkflowConfiguration";
					workflowConfigurationDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("D_WorkflowConfiguration");
					// dataClassRows is a scratch list, emptied before this data class's rows are
					// gathered.
					dataClassRows.Clear();
					foreach (D_WorkflowConfiguration workflowConfigurationDataClassVar in workflowConfigurationDataClass)
					{
						// Null entries are skipped. For example, the array [row, null, row] yields
						// two data rows.
						if ((workflowConfigurationDataClassVar != null))
						{
							dataClassRows.Add(workflowConfigurationDataClassVar.MyDataRow);
						}
					}
					// The choice uses the array length, not the count of non-null rows. An array
					// of one null entry therefore takes the else branch with zero rows.
					if ((workflowConfigurationDataClass.Length == 0))
					{
						// An empty array removes the data class from the server at once, before
						// SaveResource. The descriptor is still added below, with no DataRows set.
						rmService.RemoveDataClassFromResource(workflowConfiguration.Id, workflowConfigurationDataClassData.DataClassGUID);
					}
					else
					{
						// ArrayList.ToArray(Type) throws InvalidCastException if any MyDataRow is
						// not a DataClassRowData.
						workflowConfigurationDataClassData.DataRows = ((DataClassRowData[])(dataClassRows.ToArray(typeof(DataClassRowData))));
					}
					dataClasses.Add(workflowConfigurationDataClassData);
				}
			}
			// All gathered data class descriptors go out together with the resource in one
			// SaveResource request.
			resourceDataToSave.ClassData = ((DataClassData[])(dataClasses.ToArray(typeof(DataClassData))));
			try
			{
				// If this fails after CreateResource succeeded, the new resource already exists on
				// the server and the object already holds its Id.
				rmService.SaveResource(resourceDataToSave);
			}
			catch (Exception exception)
			{
				// Wraps the failure with the type name and Id, and keeps the original error as
				// InnerException.
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "WorkflowConfiguration", workflowConfiguration.Id), exception);
			}
			// Runs only after a successful save. If SaveResource throws, the dirty flags stay set,
			// so a later retry sends the same data classes again.
			workflowConfiguration.ClearDirtyAttributes();
			return resourceDataToSave.ResourceGUID;
		}
		public void DeleteWorkflowConfiguration(WorkflowConfiguration workflowConfiguration, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.DeleteWorkflowConfigurationById(workflowConfiguration.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Deletes the resource by id through the service. No association is cleared here first.
		/// </summary>
		public void DeleteWorkflowConfigurationById(Guid workflowConfigurationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			rmService.DeleteResource(workflowConfigurationId);
		}
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWorkflowConfiguration(WorkflowConfiguration workflowConfiguration, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskChangesAffectingResourceForWorkflowConfigurationById(workflowConfiguration.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns every ServiceDeskChange linked to the configuration under this association.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWorkflowConfigurationById(Guid workflowConfigurationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return ((ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(workflowConfigurationId, "ServiceDeskChangesAffectingResourceForWorkflowConfiguration", Type.GetType("LorveTra.WorkflowConfiguration"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps)));
		}
		public void ClearServiceDeskChangesAffectingResourceForWorkflowConfiguration(WorkflowConfiguration workflowConfiguration, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskChangesAffectingResourceForWorkflowConfigurationById(workflowConfiguration.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks all linked changes in one call, skipping the call when none are linked.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForWorkflowConfigurationById(Guid workflowConfigurationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] resources = this.GetServiceDeskChangesAffectingResourceForWorkflowConfigurationById(workflowConfigurationId, nsName, token, useHttps);
			if (((resources != null) 
						&& (resources.Length > 0)))
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowConfiguration"), workflowConfigurationId, ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		/// <summary>
		/// Converts the given changes to ids and removes only those links.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForWorkflowConfiguration(ServiceDeskChange[] serviceDeskChangesAffectingResource, WorkflowConfiguration workflowConfiguration, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskChangesAffectingResourceForWorkflowConfigurationById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), workflowConfiguration.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// A null or empty id array causes no BreakAssociation call.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForWorkflowConfigurationById(Guid[] serviceDeskChangesAffectingResourceIds, Guid workflowConfigurationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			if (((serviceDeskChangesAffectingResourceIds != null) 
						&& (serviceDeskChangesAffectingResourceIds.Length > 0)))
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowConfiguration"), workflowConfigurationId, serviceDeskChangesAffectingResourceIds);
			}
		}
		/// <summary>
		/// Set leaves the configuration linked to this single change, whatever changes were linked
		/// before.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForWorkflowConfiguration(WorkflowConfiguration workflowConfiguration, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskChangesAffectingResourceForWorkflowConfigurationById(workflowConfiguration.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears every linked change of parentId, then links childId.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForWorkflowConfigurationById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskChangesAffectingResourceForWorkflowConfigurationById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowConfiguration"), parentId, new Guid[] { childId });
		}
		public ServiceDeskProblem[] GetServiceDeskProblemsForWorkflowConfiguration(WorkflowConfiguration workflowConfiguration, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskProblemsForWorkflowConfigurationById(workflowConfiguration.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns every ServiceDeskProblem linked to the configuration, cast from the server
		/// result.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForWorkflowConfigurationById(Guid workflowConfigurationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return ((ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(workflowConfigurationId, "ServiceDeskProblemsForWorkflowConfiguration", Type.GetType("LorveTra.WorkflowConfiguration"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps)));
		}
	}
}
