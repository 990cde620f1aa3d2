/*
 * Wraps a remote resource model service so callers can read, replace, clear and remove named
 * associations from user tasks and user task assignments to inventory rules and service-desk
 * records, and can fetch, save and delete user task assignments. Every public method takes the
 * namespace name, security token and HTTPS flag and passes them to ServiceHelper.GetService for a
 * fresh service proxy, so these methods keep no state of their own between calls. Each overload
 * that takes an object reads its Id and forwards to the ById variant, which does the work. Each
 * association kind is named by a string that EnumHelper.GetGuidForEnum turns into the GUID the
 * service expects. Setters clear the existing links before forming the new one, so a Set always
 * replaces and never adds.
 */
using System;
using System.Collections;

using JalteZa.Components.Default.Security;

using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra {
	public partial class ResourceService {
		/// <summary>
		/// Links childId as the installed-check rule for the user task parentId, replacing any rule
		/// already linked.
		/// </summary>
		public void SetIsInstalledForUserTaskById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			// The clear step runs on its own proxy and breaks only the rule that the getter
			// returns. Without it, a second rule would be linked next to the first, and the getter
			// would return just one of them.
			ClearIsInstalledForUserTaskById(parentId, nsName, token, useHttps);
			// The association GUID comes from the name string, so the string must match the name
			// the getter reads with, or Set and Get would work on different associations.
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForUserTask"), parentId, new Guid[] {childId});
		}
		/// <summary>
		/// Dereferences userTask.Id, so userTask must not be null.
		/// </summary>
		public InventoryRule GetIsApplicableForUserTask(UserTask userTask, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForUserTaskById(userTask.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// The association is stored as a list, but the task is treated as having at most one
		/// applicability rule, so only one element is returned.
		/// </summary>
		public InventoryRule GetIsApplicableForUserTaskById(Guid userTaskId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Type.GetType is given names without an assembly, so it looks them up in the calling
			// assembly and the core library only.
			InventoryRule[]
			inventoryRules = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(userTaskId, "IsApplicableForUserTask", Type.GetType("LorveTra.UserTask"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			
			// With two rules linked, rules[0] is returned and the other is ignored; with none, the
			// result is null.
			if(inventoryRules.Length > 0)
			{
				return 
				inventoryRules[0];
			}
			return null;
		}
		public void ClearIsApplicableForUserTask(UserTask userTask, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForUserTaskById(userTask.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Looks up the current rule first because BreakAssociation needs the child id. If no rule
		/// is linked, the service is never called, although a proxy has already been obtained.
		/// </summary>
		public void ClearIsApplicableForUserTaskById(Guid userTaskId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule
			inventoryRule = GetIsApplicableForUserTaskById(userTaskId, nsName, token, useHttps);
			
			if(inventoryRule != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForUserTask"), userTaskId, new Guid[] {inventoryRule.Id});
			}
		}
		/// <summary>
		/// Both userTask and isApplicable must be non-null, because only their Ids are sent.
		/// </summary>
		public void SetIsApplicableForUserTask(UserTask userTask, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForUserTaskById(userTask.Id, isApplicable.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Replaces the applicability rule: for example, with rule R1 linked, calling with R2
		/// breaks the link to R1 and then links R2.
		/// </summary>
		public void SetIsApplicableForUserTaskById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			ClearIsApplicableForUserTaskById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForUserTask"), parentId, new Guid[] {childId});
		}
		public ServiceDeskIncident[] GetServiceDeskIncidentsForUserTask(UserTask userTask, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForUserTaskById(userTask.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Multi-valued association: returns every linked incident, cast from what ServiceHelper
		/// returns for the UserTask to ServiceDeskIncident pair.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForUserTaskById(Guid userTaskId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskIncident[]) ServiceHelper.GetAssociatedResourcesForParent(userTaskId, "ServiceDeskIncidentsForUserTask", Type.GetType("LorveTra.UserTask"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}
		public void ClearServiceDeskIncidentsForUserTask(UserTask userTask, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForUserTaskById(userTask.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks every incident link in a single service call, using the ids collected by
		/// BuildGuidsFromResources from the fetched incidents.
		/// </summary>
		public void ClearServiceDeskIncidentsForUserTaskById(Guid userTaskId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			ServiceDeskIncident[] serviceDeskIncidents = GetServiceDeskIncidentsForUserTaskById(userTaskId, nsName, token, useHttps);
			
			// A null or empty result means there is nothing to break, so no call is made.
			if(serviceDeskIncidents != null && serviceDeskIncidents.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForUserTask"), userTaskId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
			}
		}
		/// <summary>
		/// Unlike Clear, this breaks only the incidents passed in and leaves any others linked to
		/// the task.
		/// </summary>
		public void RemoveServiceDeskIncidentsForUserTask(ServiceDeskIncident[] serviceDeskIncidents, UserTask userTask, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskIncidentsForUserTaskById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), userTask.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Takes ids directly. A null or empty array does nothing, so callers can pass an empty
		/// selection without checking it first.
		/// </summary>
		public void RemoveServiceDeskIncidentsForUserTaskById(Guid[] serviceDeskIncidentsIds, Guid userTaskId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			if(serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForUserTask"), userTaskId, serviceDeskIncidentsIds);
			}
		}
		/// <summary>
		/// Takes a single incident despite the plural name, and links only that one.
		/// </summary>
		public void SetServiceDeskIncidentsForUserTask(UserTask userTask, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskIncidentsForUserTaskById(userTask.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// On this multi-valued association Set still clears first: if the task is linked to
		/// incidents A and B, calling it with C breaks both and leaves C as the only link.
		/// </summary>
		public void SetServiceDeskIncidentsForUserTaskById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			ClearServiceDeskIncidentsForUserTaskById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForUserTask"), parentId, new Guid[] {childId});
		}
		public InventoryRule GetIsUpgradableForUserTask(UserTask userTask, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForUserTaskById(userTask.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Same single-rule read as the applicability getter, but on the IsUpgradableForUserTask
		/// association; an empty result gives null.
		/// </summary>
		public InventoryRule GetIsUpgradableForUserTaskById(Guid userTaskId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[]
			inventoryRules = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(userTaskId, "IsUpgradableForUserTask", Type.GetType("LorveTra.UserTask"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			
			if(inventoryRules.Length > 0)
			{
				return 
				inventoryRules[0];
			}
			return null;
		}
		public void ClearIsUpgradableForUserTask(UserTask userTask, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForUserTaskById(userTask.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the one rule the getter reports; if the getter returns null, nothing
		/// happens.
		/// </summary>
		public void ClearIsUpgradableForUserTaskById(Guid userTaskId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule
			inventoryRule = GetIsUpgradableForUserTaskById(userTaskId, nsName, token, useHttps);
			
			if(inventoryRule != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForUserTask"), userTaskId, new Guid[] {inventoryRule.Id});
			}
		}
		public void SetIsUpgradableForUserTask(UserTask userTask, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForUserTaskById(userTask.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// The clear and the form are two separate service calls. If the form fails, the task is
		/// left with no upgrade rule.
		/// </summary>
		public void SetIsUpgradableForUserTaskById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			ClearIsUpgradableForUserTaskById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForUserTask"), parentId, new Guid[] {childId});
		}
		public InventoryRule[] GetDefaultPackagePolicyForUserTask(UserTask userTask, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForUserTaskById(userTask.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns every rule on the default package policy association; unlike the single-rule
		/// getters, the caller receives the whole array.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForUserTaskById(Guid userTaskId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(userTaskId, "DefaultPackagePolicyForUserTask", Type.GetType("LorveTra.UserTask"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}
		public void ClearDefaultPackagePolicyForUserTask(UserTask userTask, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForUserTaskById(userTask.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Removes all linked policy rules at once; a null or empty fetch result skips the call.
		/// </summary>
		public void ClearDefaultPackagePolicyForUserTaskById(Guid userTaskId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule[] inventoryRules = GetDefaultPackagePolicyForUserTaskById(userTaskId, nsName, token, useHttps);
			
			if(inventoryRules != null && inventoryRules.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForUserTask"), userTaskId, ServiceHelper.BuildGuidsFromResources(inventoryRules));
			}
		}
		/// <summary>
		/// Builds ids from the given rules and breaks only those links, leaving other policy rules
		/// in place.
		/// </summary>
		public void RemoveDefaultPackagePolicyForUserTask(InventoryRule[] defaultPackagePolicy, UserTask userTask, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackagePolicyForUserTaskById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), userTask.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Null or empty ids do nothing.
		/// </summary>
		public void RemoveDefaultPackagePolicyForUserTaskById(Guid[] defaultPackagePolicyIds, Guid userTaskId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			if(defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForUserTask"), userTaskId, defaultPackagePolicyIds);
			}
		}
		public void SetDefaultPackagePolicyForUserTask(UserTask userTask, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForUserTaskById(userTask.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Replaces the whole policy set with the single rule childId, because the clear step
		/// removes all existing policy links first.
		/// </summary>
		public void SetDefaultPackagePolicyForUserTaskById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			ClearDefaultPackagePolicyForUserTaskById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForUserTask"), parentId, new Guid[] {childId});
		}
		/// <summary>
		/// fetchDataWith is passed through to ServiceHelper to choose which data classes are loaded
		/// with each assignment; ids is passed as given.
		/// </summary>
		public UserTaskAssignment[] GetUserTaskAssignmentByIds(Guid[] ids,  UserTaskAssignmentDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (UserTaskAssignment[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.UserTaskAssignment"), nsName, token, useHttps);
		}
		
		/// <summary>
		/// Fetches every resource of the assignment type in the namespace, with the same data-class
		/// selection as the by-id fetch.
		/// </summary>
		public UserTaskAssignment[] GetAllUserTaskAssignments(UserTaskAssignmentDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (UserTaskAssignment[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.UserTaskAssignment"), fetchDataWith, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Creates the resource on the server first if it has no id yet, then saves its data.
		/// Returns the resource GUID, which after a create is the new server id.
		/// </summary>
		public Guid SaveUserTaskAssignment(UserTaskAssignment userTaskAssignment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			// Guid.Empty marks an assignment that has not yet been created on the server.
			if(userTaskAssignment.Id.Equals(Guid.Empty))
			{
				// Only Name and Description are sent at creation; the remaining fields reach the
				// server through the SaveResource call below.
				UserTaskAssignment
				newUserTaskAssignment = (UserTaskAssignment) ServiceHelper.CreateResource(userTaskAssignment.Name, userTaskAssignment.Description, Type.GetType("LorveTra.UserTaskAssignment"), nsName, token, useHttps);
				// Copies the server-assigned id into the caller's object through SetProtectedInfo.
				// This must happen before the ResourceData is built, so the save targets the new
				// resource.
				userTaskAssignment.SetProtectedInfo("_id", newUserTaskAssignment.Id);
				// Owner namespace, creation date and creator come from the created resource, so
				// the caller's object matches the server after the call.
				userTaskAssignment.OwnerNSGUID = newUserTaskAssignment.OwnerNSGUID;
				userTaskAssignment.CreateDate = newUserTaskAssignment.CreateDate;
				userTaskAssignment.CreatedBy = newUserTaskAssignment.CreatedBy;
			}
			// Built after the id is filled in, so ResourceGUID holds either the existing id or the
			// newly created one.
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(userTaskAssignment);
			// Nothing is added to this list, so ToArray gives an empty DataClassData array for
			// ClassData.
			ArrayList classDataArrayList = new ArrayList();
			resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])classDataArrayList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));
			try
			{
				// If this throws after a create on the same call, the created resource is not
				// deleted here, and the caller's object keeps its new id.
				resourceModelService.SaveResource(resourceData);
			}
			catch (Exception ex)
			{
				// Wraps the failure with the type name and id and keeps the original exception as
				// the inner exception.
				throw new Exception(String.Format("Error saving resource: {0} - {1}", "UserTaskAssignment", userTaskAssignment.Id), ex);
			}
			// Runs only after a successful save; on failure the dirty flags stay set, so a later
			// save still sees the unsaved changes.
			userTaskAssignment.ClearDirtyAttributes();
			return resourceData.ResourceGUID;
		}
		
		public void DeleteUserTaskAssignment(UserTaskAssignment userTaskAssignment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DeleteUserTaskAssignmentById(userTaskAssignment.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Deletes by id alone; this method does not break any associations first.
		/// </summary>
		public void DeleteUserTaskAssignmentById(Guid userTaskAssignmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			resourceModelService.DeleteResource(userTaskAssignmentId);
		}
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForUserTaskAssignment(UserTaskAssignment userTaskAssignment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskChangesAffectingResourceForUserTaskAssignmentById(userTaskAssignment.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns all service-desk changes linked to the assignment on this association.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForUserTaskAssignmentById(Guid userTaskAssignmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskChange[]) ServiceHelper.GetAssociatedResourcesForParent(userTaskAssignmentId, "ServiceDeskChangesAffectingResourceForUserTaskAssignment", Type.GetType("LorveTra.UserTaskAssignment"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}
		public void ClearServiceDeskChangesAffectingResourceForUserTaskAssignment(UserTaskAssignment userTaskAssignment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForUserTaskAssignmentById(userTaskAssignment.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Fetches the linked changes and breaks them all in one call; does nothing if none are
		/// linked.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForUserTaskAssignmentById(Guid userTaskAssignmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			ServiceDeskChange[] serviceDeskChanges = GetServiceDeskChangesAffectingResourceForUserTaskAssignmentById(userTaskAssignmentId, nsName, token, useHttps);
			
			if(serviceDeskChanges != null && serviceDeskChanges.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForUserTaskAssignment"), userTaskAssignmentId, ServiceHelper.BuildGuidsFromResources(serviceDeskChanges));
			}
		}
		public void RemoveServiceDeskChangesAffectingResourceForUserTaskAssignment(ServiceDeskChange[] serviceDeskChangesAffectingResource, UserTaskAssignment userTaskAssignment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskChangesAffectingResourceForUserTaskAssignmentById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), userTaskAssignment.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the listed change ids; a null or empty array makes no call.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForUserTaskAssignmentById(Guid[] serviceDeskChangesAffectingResourceIds, Guid userTaskAssignmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			if(serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForUserTaskAssignment"), userTaskAssignmentId, serviceDeskChangesAffectingResourceIds);
			}
		}
		/// <summary>
		/// Links one change, though the parameter name is plural.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForUserTaskAssignment(UserTaskAssignment userTaskAssignment, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskChangesAffectingResourceForUserTaskAssignmentById(userTaskAssignment.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Replaces every linked change with childId: the existing links are cleared, then the
		/// single new one is formed.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForUserTaskAssignmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			ClearServiceDeskChangesAffectingResourceForUserTaskAssignmentById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForUserTaskAssignment"), parentId, new Guid[] {childId});
		}
		public ServiceDeskProblem[] GetServiceDeskProblemsForUserTaskAssignment(UserTaskAssignment userTaskAssignment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskProblemsForUserTaskAssignmentById(userTaskAssignment.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns all problems linked to the assignment.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForUserTaskAssignmentById(Guid userTaskAssignmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskProblem[]) ServiceHelper.GetAssociatedResourcesForParent(userTaskAssignmentId, "ServiceDeskProblemsForUserTaskAssignment", Type.GetType("LorveTra.UserTaskAssignment"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}
		public void ClearServiceDeskProblemsForUserTaskAssignment(UserTaskAssignment userTaskAssignment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskProblemsForUserTaskAssignmentById(userTaskAssignment.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Same pattern as clearing changes: fetch, then break every link in one call if any exist.
		/// </summary>
		public void ClearServiceDeskProblemsForUserTaskAssignmentById(Guid userTaskAssignmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			ServiceDeskProblem[] serviceDeskProblems = GetServiceDeskProblemsForUserTaskAssignmentById(userTaskAssignmentId, nsName, token, useHttps);
			
			if(serviceDeskProblems != null && serviceDeskProblems.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForUserTaskAssignment"), userTaskAssignmentId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
			}
		}
		public void RemoveServiceDeskProblemsForUserTaskAssignment(ServiceDeskProblem[] serviceDeskProblems, UserTaskAssignment userTaskAssignment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskProblemsForUserTaskAssignmentById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), userTaskAssignment.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the given problem ids; null or empty skips the call.
		/// </summary>
		public void RemoveServiceDeskProblemsForUserTaskAssignmentById(Guid[] serviceDeskProblemsIds, Guid userTaskAssignmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			if(serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForUserTaskAssignment"), userTaskAssignmentId, serviceDeskProblemsIds);
			}
		}
		public void SetServiceDeskProblemsForUserTaskAssignment(UserTaskAssignment userTaskAssignment, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskProblemsForUserTaskAssignmentById(userTaskAssignment.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// For example, with problems P1 and P2 linked, calling it with P3 leaves only P3 linked.
		/// </summary>
		public void SetServiceDeskProblemsForUserTaskAssignmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			ClearServiceDeskProblemsForUserTaskAssignmentById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForUserTaskAssignment"), parentId, new Guid[] {childId});
		}
		public InventoryRule GetIsInstalledForUserTaskAssignment(UserTaskAssignment userTaskAssignment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForUserTaskAssignmentById(userTaskAssignment.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Single-rule read on the assignment's installed-check association: returns the first
		/// linked rule, or null if none is linked.
		/// </summary>
		public InventoryRule GetIsInstalledForUserTaskAssignmentById(Guid userTaskAssignmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[]
			inventoryRules = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(userTaskAssignmentId, "IsInstalledForUserTaskAssignment", Type.GetType("LorveTra.UserTaskAssignment"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			
			if(inventoryRules.Length > 0)
			{
				return 
				inventoryRules[0];
			}
			return null;
		}
		public void ClearIsInstalledForUserTaskAssignment(UserTaskAssignment userTaskAssignment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForUserTaskAssignmentById(userTaskAssignment.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Fetches the current rule and breaks just that link; if none is linked, no break is sent.
		/// </summary>
		public void ClearIsInstalledForUserTaskAssignmentById(Guid userTaskAssignmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule
			inventoryRule = GetIsInstalledForUserTaskAssignmentById(userTaskAssignmentId, nsName, token, useHttps);
			
			if(inventoryRule != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForUserTaskAssignment"), userTaskAssignmentId, new Guid[] {inventoryRule.Id});
			}
		}
		public void SetIsInstalledForUserTaskAssignment(UserTaskAssignment userTaskAssignment, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForUserTaskAssignmentById(userTaskAssignment.Id, isInstalled.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears before linking so the getter then finds childId as the only rule, unless the
		/// clear missed further links.
		/// </summary>
		public void SetIsInstalledForUserTaskAssignmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			ClearIsInstalledForUserTaskAssignmentById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForUserTaskAssignment"), parentId, new Guid[] {childId});
		}
		public InventoryRule GetIsApplicableForUserTaskAssignment(UserTaskAssignment userTaskAssignment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForUserTaskAssignmentById(userTaskAssignment.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Same single-rule read for the assignment's applicability rule: the first element if any,
		/// otherwise null.
		/// </summary>
		public InventoryRule GetIsApplicableForUserTaskAssignmentById(Guid userTaskAssignmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[]
			inventoryRules = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(userTaskAssignmentId, "IsApplicableForUserTaskAssignment", Type.GetType("LorveTra.UserTaskAssignment"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			
			// Reads Length without a null check, relying on ServiceHelper returning an array.
			if(inventoryRules.Length > 0)
			{
				return 
				inventoryRules[0];
			}
			return null;
		}
	}
}
