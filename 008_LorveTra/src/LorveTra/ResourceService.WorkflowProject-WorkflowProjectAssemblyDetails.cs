/*
 * Reads and rewrites named links between one workflow project and its related resources through a
 * remote resource-model service: service desk changes, problems and incidents, inventory rules and
 * project versions. It also fetches assembly-detail resources in bulk. Each link has an object
 * overload that only reads Id values and forwards to a ById overload that does the work. Get asks
 * ServiceHelper for the children under an association name. Clear reads those children and breaks
 * them all in one call, Remove breaks only the ids it is given, and Set runs Clear before forming
 * one new link. Each ById mutator builds its own proxy from nsName, token and useHttps, so nothing
 * is kept between calls.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Utility;
using JalteZa.Components.Default.Security;
using JalteZa.Components.Default.VersioningService;
using JalteZa.Core.Utility;
using JalteZa.Classes;
namespace LorveTra
{
    public partial class ResourceService
    {
		/// <summary>
		/// Only workflowProject.Id is read, so a null project throws before any remote call is
		/// made.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForWorkflowProject(WorkflowProject workflowProject, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForWorkflowProjectById(workflowProject.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks every change the project currently holds under this association; when none are
		/// linked, the read is the only remote work done.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForWorkflowProjectById(global::System.Guid workflowProjectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// The current children are read first because BreakAssociation needs explicit child
			// ids. This read goes through ServiceHelper, not through the proxy built above.
			ServiceDeskChange[] serviceDeskChangesAffectingResource = GetServiceDeskChangesAffectingResourceForWorkflowProjectById(workflowProjectId, nsName, token, useHttps);
			// A null or empty result skips the break, so clearing an association that is already
			// empty does nothing.
			if(serviceDeskChangesAffectingResource != null && serviceDeskChangesAffectingResource.Length > 0)
			{
				// This string must match the association name the Get method queries. If the two
				// differed, ids read from one association would be broken from another.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskChangesAffectingResourceForWorkflowProject"), workflowProjectId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource));
			}
		}

		/// <summary>
		/// Turns the given changes into their ids and forwards them. Only those links are broken
		/// and any other linked changes stay.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForWorkflowProject(ServiceDeskChange[] serviceDeskChangesAffectingResource, WorkflowProject workflowProject, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskChangesAffectingResourceForWorkflowProjectById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), workflowProject.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed ids and, unlike Clear, does not read the current set first. The
		/// ids are sent as given, without checking that they are linked.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForWorkflowProjectById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid workflowProjectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// The proxy is built before this guard, so a null or empty id array still creates one
			// but sends no request.
			if(serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskChangesAffectingResourceForWorkflowProject"), workflowProjectId, serviceDeskChangesAffectingResourceIds);
			}
		}

		/// <summary>
		/// Reads both Id values and forwards them. A null project or a null change throws here.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForWorkflowProject(WorkflowProject workflowProject, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskChangesAffectingResourceForWorkflowProjectById(workflowProject.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the links rather than adding to them. With changes A and B linked, Set with C
		/// clears [A, B] in one break and then forms [C], so C is the only change left.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForWorkflowProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear must run before FormAssociation. Because Clear breaks whatever is linked when
			// it reads, running it after the form would also remove the new child.
			ClearServiceDeskChangesAffectingResourceForWorkflowProjectById(parentId, nsName, token, useHttps);
			// FormAssociation takes an id array, so the single child is wrapped in a one-element
			// array.
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskChangesAffectingResourceForWorkflowProject"), parentId, new Guid[] { childId });
		}

		public ServiceDeskProblem[] GetServiceDeskProblemsForWorkflowProject(WorkflowProject workflowProject, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskProblemsForWorkflowProjectById(workflowProject.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the helper's result after a cast, so a null or empty result from the helper
		/// reaches the caller unchanged.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForWorkflowProjectById(global::System.Guid workflowProjectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Type.GetType with a namespace-qualified name searches only the calling assembly and
			// mscorlib, so renaming or moving these classes makes it return null. The cast needs
			// the helper to build an array of the child type itself; a plain object[] throws
			// InvalidCastException.
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(workflowProjectId, "ServiceDeskProblemsForWorkflowProject", Type.GetType("LorveTra.WorkflowProject"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}

		public void ClearServiceDeskProblemsForWorkflowProject(WorkflowProject workflowProject, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskProblemsForWorkflowProjectById(workflowProject.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Same read-then-break flow as the change clear, applied to the problems association.
		/// </summary>
		public void ClearServiceDeskProblemsForWorkflowProjectById(global::System.Guid workflowProjectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskProblem[] serviceDeskProblems = GetServiceDeskProblemsForWorkflowProjectById(workflowProjectId, nsName, token, useHttps);
			if(serviceDeskProblems != null && serviceDeskProblems.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskProblemsForWorkflowProject"), workflowProjectId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
			}
		}

		/// <summary>
		/// Only the problems passed in are unlinked; other linked problems stay.
		/// </summary>
		public void RemoveServiceDeskProblemsForWorkflowProject(ServiceDeskProblem[] serviceDeskProblems, WorkflowProject workflowProject, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskProblemsForWorkflowProjectById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), workflowProject.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// A null or empty id array sends nothing, although the proxy is still created.
		/// </summary>
		public void RemoveServiceDeskProblemsForWorkflowProjectById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid workflowProjectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			if(serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskProblemsForWorkflowProject"), workflowProjectId, serviceDeskProblemsIds);
			}
		}

		public void SetServiceDeskProblemsForWorkflowProject(WorkflowProject workflowProject, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskProblemsForWorkflowProjectById(workflowProject.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// With problems P1 and P2 linked, Set with P3 breaks [P1, P2] and then forms [P3]. Clear
		/// has to come first, as in the change setter.
		/// </summary>
		public void SetServiceDeskProblemsForWorkflowProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskProblemsForWorkflowProjectById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskProblemsForWorkflowProject"), parentId, new Guid[] { childId });
		}

		public InventoryRule GetIsInstalledForWorkflowProject(WorkflowProject workflowProject, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForWorkflowProjectById(workflowProject.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Treats the association as single-valued: it returns one inventory rule, or null when
		/// none is linked.
		/// </summary>
		public InventoryRule GetIsInstalledForWorkflowProjectById(global::System.Guid workflowProjectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Length is read on the cast result straight away, so this relies on the helper
			// returning an array, empty when nothing is linked.
			InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(workflowProjectId, "IsInstalledForWorkflowProject", Type.GetType("LorveTra.WorkflowProject"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// When several rules are linked, only the one at index 0 is returned, in the order the
			// helper supplies.
			if(inventoryRules.Length > 0)
				return inventoryRules[0];
			return null;
		}

		public void ClearIsInstalledForWorkflowProject(WorkflowProject workflowProject, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForWorkflowProjectById(workflowProject.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Goes through the single-valued getter, so only the first linked rule is broken. Any
		/// further rules under this association stay linked.
		/// </summary>
		public void ClearIsInstalledForWorkflowProjectById(global::System.Guid workflowProjectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule inventoryRule = GetIsInstalledForWorkflowProjectById(workflowProjectId, nsName, token, useHttps);
			// A null from the getter means nothing is linked, and no break is sent.
			if(inventoryRule != null)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"IsInstalledForWorkflowProject"), workflowProjectId, new Guid[] {inventoryRule.Id});
			}
		}

		public void SetIsInstalledForWorkflowProject(WorkflowProject workflowProject, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForWorkflowProjectById(workflowProject.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// With rule R linked, Set with S breaks [R] and then forms [S]. Passing R's own id breaks
		/// R and then forms it again.
		/// </summary>
		public void SetIsInstalledForWorkflowProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear runs first so that the getter later sees the new rule at index 0 and not an
			// older one.
			ClearIsInstalledForWorkflowProjectById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum(@"IsInstalledForWorkflowProject"), parentId, new Guid[] { childId });
		}

		public InventoryRule GetIsApplicableForWorkflowProject(WorkflowProject workflowProject, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForWorkflowProjectById(workflowProject.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Same first-or-null lookup as the installed-rule getter, under the applicable-rule
		/// association.
		/// </summary>
		public InventoryRule GetIsApplicableForWorkflowProjectById(global::System.Guid workflowProjectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(workflowProjectId, "IsApplicableForWorkflowProject", Type.GetType("LorveTra.WorkflowProject"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if(inventoryRules.Length > 0)
				return inventoryRules[0];
			return null;
		}

		public void ClearIsApplicableForWorkflowProject(WorkflowProject workflowProject, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForWorkflowProjectById(workflowProject.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the rule the getter returns. This string and the getter's association name
		/// must stay the same.
		/// </summary>
		public void ClearIsApplicableForWorkflowProjectById(global::System.Guid workflowProjectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule inventoryRule = GetIsApplicableForWorkflowProjectById(workflowProjectId, nsName, token, useHttps);
			if(inventoryRule != null)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"IsApplicableForWorkflowProject"), workflowProjectId, new Guid[] {inventoryRule.Id});
			}
		}

		public void SetIsApplicableForWorkflowProject(WorkflowProject workflowProject, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForWorkflowProjectById(workflowProject.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the current applicable rule before linking the new one. For example, rule A
		/// linked, Set with B: break [A], form [B].
		/// </summary>
		public void SetIsApplicableForWorkflowProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsApplicableForWorkflowProjectById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum(@"IsApplicableForWorkflowProject"), parentId, new Guid[] { childId });
		}

		public ServiceDeskIncident[] GetServiceDeskIncidentsForWorkflowProject(WorkflowProject workflowProject, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForWorkflowProjectById(workflowProject.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The array comes straight from the helper, with the same Type.GetType lookup rules as the
		/// problems getter.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForWorkflowProjectById(global::System.Guid workflowProjectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(workflowProjectId, "ServiceDeskIncidentsForWorkflowProject", Type.GetType("LorveTra.WorkflowProject"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}

		public void ClearServiceDeskIncidentsForWorkflowProject(WorkflowProject workflowProject, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForWorkflowProjectById(workflowProject.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads all linked incidents and breaks them in one call; an empty or null read sends no
		/// break.
		/// </summary>
		public void ClearServiceDeskIncidentsForWorkflowProjectById(global::System.Guid workflowProjectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] serviceDeskIncidents = GetServiceDeskIncidentsForWorkflowProjectById(workflowProjectId, nsName, token, useHttps);
			if(serviceDeskIncidents != null && serviceDeskIncidents.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskIncidentsForWorkflowProject"), workflowProjectId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
			}
		}

		/// <summary>
		/// Converts the given incidents to ids; only those are unlinked.
		/// </summary>
		public void RemoveServiceDeskIncidentsForWorkflowProject(ServiceDeskIncident[] serviceDeskIncidents, WorkflowProject workflowProject, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskIncidentsForWorkflowProjectById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), workflowProject.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// An empty id list sends no request, and ids are not checked against what is linked.
		/// </summary>
		public void RemoveServiceDeskIncidentsForWorkflowProjectById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid workflowProjectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			if(serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskIncidentsForWorkflowProject"), workflowProjectId, serviceDeskIncidentsIds);
			}
		}

		public void SetServiceDeskIncidentsForWorkflowProject(WorkflowProject workflowProject, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskIncidentsForWorkflowProjectById(workflowProject.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Leaves only the new incident linked, with Clear running before the form as in the other
		/// setters.
		/// </summary>
		public void SetServiceDeskIncidentsForWorkflowProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskIncidentsForWorkflowProjectById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskIncidentsForWorkflowProject"), parentId, new Guid[] { childId });
		}

		public InventoryRule GetIsUpgradableForWorkflowProject(WorkflowProject workflowProject, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForWorkflowProjectById(workflowProject.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Single-valued getter for the upgradable rule: index 0 or null, relying on a non-null
		/// array from the helper.
		/// </summary>
		public InventoryRule GetIsUpgradableForWorkflowProjectById(global::System.Guid workflowProjectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(workflowProjectId, "IsUpgradableForWorkflowProject", Type.GetType("LorveTra.WorkflowProject"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if(inventoryRules.Length > 0)
				return inventoryRules[0];
			return null;
		}

		public void ClearIsUpgradableForWorkflowProject(WorkflowProject workflowProject, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForWorkflowProjectById(workflowProject.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Only the first linked upgradable rule is broken; others returned by the query stay
		/// linked.
		/// </summary>
		public void ClearIsUpgradableForWorkflowProjectById(global::System.Guid workflowProjectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule inventoryRule = GetIsUpgradableForWorkflowProjectById(workflowProjectId, nsName, token, useHttps);
			if(inventoryRule != null)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"IsUpgradableForWorkflowProject"), workflowProjectId, new Guid[] {inventoryRule.Id});
			}
		}

		public void SetIsUpgradableForWorkflowProject(WorkflowProject workflowProject, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForWorkflowProjectById(workflowProject.Id, isUpgradable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the current upgradable rule, if any, and then forms the new one, so the getter
		/// returns the new rule afterwards.
		/// </summary>
		public void SetIsUpgradableForWorkflowProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsUpgradableForWorkflowProjectById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum(@"IsUpgradableForWorkflowProject"), parentId, new Guid[] { childId });
		}

		public InventoryRule[] GetDefaultPackagePolicyForWorkflowProject(WorkflowProject workflowProject, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForWorkflowProjectById(workflowProject.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlike the installed, applicable and upgradable getters, this one returns every linked
		/// inventory rule as an array.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForWorkflowProjectById(global::System.Guid workflowProjectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(workflowProjectId, "DefaultPackagePolicyForWorkflowProject", Type.GetType("LorveTra.WorkflowProject"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}

		public void ClearDefaultPackagePolicyForWorkflowProject(WorkflowProject workflowProject, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForWorkflowProjectById(workflowProject.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Because this getter returns the full array, Clear breaks every linked default-policy
		/// rule in one call.
		/// </summary>
		public void ClearDefaultPackagePolicyForWorkflowProjectById(global::System.Guid workflowProjectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] defaultPackagePolicies = GetDefaultPackagePolicyForWorkflowProjectById(workflowProjectId, nsName, token, useHttps);
			if(defaultPackagePolicies != null && defaultPackagePolicies.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"DefaultPackagePolicyForWorkflowProject"), workflowProjectId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicies));
			}
		}

		/// <summary>
		/// Converts the given rules to ids; only those default-policy links are broken.
		/// </summary>
		public void RemoveDefaultPackagePolicyForWorkflowProject(InventoryRule[] defaultPackagePolicy, WorkflowProject workflowProject, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackagePolicyForWorkflowProjectById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), workflowProject.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The null-or-empty guard makes an empty list a no-op after the proxy is built.
		/// </summary>
		public void RemoveDefaultPackagePolicyForWorkflowProjectById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid workflowProjectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			if(defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"DefaultPackagePolicyForWorkflowProject"), workflowProjectId, defaultPackagePolicyIds);
			}
		}

		public void SetDefaultPackagePolicyForWorkflowProject(WorkflowProject workflowProject, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForWorkflowProjectById(workflowProject.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Although the association holds an array, Set leaves exactly the one given rule. For
		/// example, rules R1 and R2 linked, Set with R3: break [R1, R2], form [R3].
		/// </summary>
		public void SetDefaultPackagePolicyForWorkflowProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDefaultPackagePolicyForWorkflowProjectById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum(@"DefaultPackagePolicyForWorkflowProject"), parentId, new Guid[] { childId });
		}

		public WorkflowProjectVersion[] GetWorkflowProjectVersionForWorkflowProject(WorkflowProject workflowProject, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetWorkflowProjectVersionForWorkflowProjectById(workflowProject.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns all versions linked to the project, as the helper supplies them.
		/// </summary>
		public WorkflowProjectVersion[] GetWorkflowProjectVersionForWorkflowProjectById(global::System.Guid workflowProjectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (WorkflowProjectVersion[])ServiceHelper.GetAssociatedResourcesForParent(workflowProjectId, "WorkflowProjectVersionForWorkflowProject", Type.GetType("LorveTra.WorkflowProject"), Type.GetType("LorveTra.WorkflowProjectVersion"), nsName, token, useHttps);
		}

		public void ClearWorkflowProjectVersionForWorkflowProject(WorkflowProject workflowProject, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearWorkflowProjectVersionForWorkflowProjectById(workflowProject.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks every linked version in one BreakAssociation call; when none are linked, no break
		/// is sent.
		/// </summary>
		public void ClearWorkflowProjectVersionForWorkflowProjectById(global::System.Guid workflowProjectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			WorkflowProjectVersion[] workflowProjectVersions = GetWorkflowProjectVersionForWorkflowProjectById(workflowProjectId, nsName, token, useHttps);
			if(workflowProjectVersions != null && workflowProjectVersions.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"WorkflowProjectVersionForWorkflowProject"), workflowProjectId, ServiceHelper.BuildGuidsFromResources(workflowProjectVersions));
			}
		}

		/// <summary>
		/// Only the versions passed in are unlinked; the rest stay.
		/// </summary>
		public void RemoveWorkflowProjectVersionForWorkflowProject(WorkflowProjectVersion[] workflowProjectVersion, WorkflowProject workflowProject, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveWorkflowProjectVersionForWorkflowProjectById(ServiceHelper.BuildGuidsFromResources(workflowProjectVersion), workflowProject.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The ids are sent as given once the null-or-empty guard passes.
		/// </summary>
		public void RemoveWorkflowProjectVersionForWorkflowProjectById(global::System.Guid[] workflowProjectVersionIds, global::System.Guid workflowProjectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			if(workflowProjectVersionIds != null && workflowProjectVersionIds.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"WorkflowProjectVersionForWorkflowProject"), workflowProjectId, workflowProjectVersionIds);
			}
		}

		public void SetWorkflowProjectVersionForWorkflowProject(WorkflowProject workflowProject, WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetWorkflowProjectVersionForWorkflowProjectById(workflowProject.Id, workflowProjectVersion.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces all linked versions with the single given one. Clear runs first so that the new
		/// link is not among the ids broken.
		/// </summary>
		public void SetWorkflowProjectVersionForWorkflowProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearWorkflowProjectVersionForWorkflowProjectById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum(@"WorkflowProjectVersionForWorkflowProject"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Fetches assembly details by id. fetchDataWith is passed through to choose which data
		/// classes come back with each resource.
		/// </summary>
		public WorkflowProjectAssemblyDetails[] GetWorkflowProjectAssemblyDetailsByIds(Guid[] ids, WorkflowProjectAssemblyDetailsDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The cast relies on the helper building a WorkflowProjectAssemblyDetails array, and
			// the type name must resolve through Type.GetType.
			return (WorkflowProjectAssemblyDetails[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.WorkflowProjectAssemblyDetails"), nsName, token, useHttps);
		}

		/// <summary>
		/// Returns every assembly-detail resource in the namespace, not only those tied to one
		/// project.
		/// </summary>
		public WorkflowProjectAssemblyDetails[] GetAllWorkflowProjectAssemblyDetails(WorkflowProjectAssemblyDetailsDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Uses the same type lookup and cast rules as the by-id fetch, but has no id filter.
			return (WorkflowProjectAssemblyDetails[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.WorkflowProjectAssemblyDetails"), fetchDataWith, nsName, token, useHttps);
		}
    }
}
