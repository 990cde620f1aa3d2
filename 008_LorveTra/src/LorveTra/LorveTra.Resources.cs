/*
 * Reads and rewrites the links between a ServiceDeskProblem and change, problem, incident and
 * inventory-rule resources, and also fetches Service resources, all through ServiceHelper and the
 * ResourceModelService it returns. Each relationship is named by one string:
 * ServiceHelper.GetAssociatedResourcesForParent uses it to read links, and
 * EnumHelper.GetGuidForEnum turns it into the relationship Guid that BreakAssociation and
 * FormAssociation receive. Every operation has an object overload, which only takes the Id values
 * and forwards them, and a ById overload that does the work. Clear reads the current links and
 * then breaks them, Set calls Clear and then forms one link, and Remove breaks only the ids it is
 * given. These methods touch no fields, and every call passes nsName, token and useHttps through
 * unchanged.
 */
using System;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
	public partial class ResourceService
	{
		/// <summary>
		/// The object overloads read serviceDeskProblem.Id with no null test, so a null problem
		/// throws NullReferenceException before any remote call is made; every object overload in
		/// this class behaves the same way.
		/// </summary>
		public ServiceDeskChange [] GetServiceDeskChangesAffectingResourceForServiceDeskProblem(ServiceDeskProblem serviceDeskProblem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskChangesAffectingResourceForServiceDeskProblemById(serviceDeskProblem.Id, nsName, token, useHttps);
		}
		public ServiceDeskChange [] GetServiceDeskChangesAffectingResourceForServiceDeskProblemById(global::System.Guid serviceDeskProblemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The relationship string here must match the one given to EnumHelper.GetGuidForEnum
			// in this relationship's Clear, Remove and Set methods. If they differ, Clear would
			// break links under a different relationship from the one it just read. Type.GetType
			// with a name that is not assembly-qualified searches only the calling assembly and
			// the core library. The array cast succeeds only when the returned object really is a
			// ServiceDeskChange array, or null.
			return (ServiceDeskChange [])ServiceHelper.GetAssociatedResourcesForParent(serviceDeskProblemId, "ServiceDeskChangesAffectingResourceForServiceDeskProblem", Type.GetType("LorveTra.ServiceDeskProblem"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}
		public void ClearServiceDeskChangesAffectingResourceForServiceDeskProblem(ServiceDeskProblem serviceDeskProblem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForServiceDeskProblemById(serviceDeskProblem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear takes two remote steps: it reads the current links, then breaks them. It needs the
		/// read because BreakAssociation takes explicit child ids, not a "break all" request.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForServiceDeskProblemById(global::System.Guid serviceDeskProblemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			
			ServiceDeskChange [] existingResources = GetServiceDeskChangesAffectingResourceForServiceDeskProblemById(serviceDeskProblemId, nsName, token, useHttps);
			
			// A null or empty read sends no BreakAssociation at all. Example: if changes A, B and
			// C are linked, BuildGuidsFromResources turns them into three Guids, and all three go
			// in a single BreakAssociation call.
			if (existingResources != null && existingResources.Length > 0)
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForServiceDeskProblem"), serviceDeskProblemId, ServiceHelper.BuildGuidsFromResources(existingResources));
		}
		public void RemoveServiceDeskChangesAffectingResourceForServiceDeskProblem(ServiceDeskChange [] serviceDeskChangesAffectingResource, ServiceDeskProblem serviceDeskProblem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The resource array becomes a Guid array before the ById overload runs its null and
			// empty test.
			RemoveServiceDeskChangesAffectingResourceForServiceDeskProblemById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), serviceDeskProblem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlike Clear, this method does not read the current links first. It breaks exactly the
		/// ids the caller passes, even if some of them are not linked now.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForServiceDeskProblemById(global::System.Guid [] serviceDeskChangesAffectingResourceIds, global::System.Guid serviceDeskProblemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			
			// A null or empty id array skips BreakAssociation. GetService has still been called by
			// this point.
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForServiceDeskProblem"), serviceDeskProblemId, serviceDeskChangesAffectingResourceIds);
		}
		public void SetServiceDeskChangesAffectingResourceForServiceDeskProblem(ServiceDeskProblem serviceDeskProblem, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskChangesAffectingResourceForServiceDeskProblemById(serviceDeskProblem.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Set replaces links rather than adding to them, even though this relationship holds many
		/// changes. Example: with A and B linked, setting C breaks A and B through Clear and then
		/// forms C, so a later Get yields only C. To add a change and keep the others, call
		/// FormAssociation without the Clear.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForServiceDeskProblemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Clear calls ServiceHelper.GetService on its own and sends the break before the form.
			// Both are separate calls, so nothing here undoes the break if FormAssociation then
			// throws.
			ClearServiceDeskChangesAffectingResourceForServiceDeskProblemById(parentId, nsName, token, useHttps);
			
			// The child is wrapped in a one-element Guid array because FormAssociation takes an
			// array of children for one parent.
			svc.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForServiceDeskProblem"), parentId, new global::System.Guid [] { childId });
		}
		public ServiceDeskProblem [] GetServiceDeskProblemsForServiceDeskProblem(ServiceDeskProblem serviceDeskProblem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskProblemsForServiceDeskProblemById(serviceDeskProblem.Id, nsName, token, useHttps);
		}
		public ServiceDeskProblem [] GetServiceDeskProblemsForServiceDeskProblemById(global::System.Guid serviceDeskProblemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Here both the parent type and the child type are ServiceDeskProblem. Only the
			// argument order sets the direction: serviceDeskProblemId is the parent, and the
			// returned problems are its children.
			return (ServiceDeskProblem [])ServiceHelper.GetAssociatedResourcesForParent(serviceDeskProblemId, "ServiceDeskProblemsForServiceDeskProblem", Type.GetType("LorveTra.ServiceDeskProblem"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}
		public void ClearServiceDeskProblemsForServiceDeskProblem(ServiceDeskProblem serviceDeskProblem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskProblemsForServiceDeskProblemById(serviceDeskProblem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Works the same way as the change Clear, but under the
		/// ServiceDeskProblemsForServiceDeskProblem name. A null or empty read sends nothing.
		/// </summary>
		public void ClearServiceDeskProblemsForServiceDeskProblemById(global::System.Guid serviceDeskProblemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			
			ServiceDeskProblem [] existingResources = GetServiceDeskProblemsForServiceDeskProblemById(serviceDeskProblemId, nsName, token, useHttps);
			
			if (existingResources != null && existingResources.Length > 0)
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForServiceDeskProblem"), serviceDeskProblemId, ServiceHelper.BuildGuidsFromResources(existingResources));
		}
		public void RemoveServiceDeskProblemsForServiceDeskProblem(ServiceDeskProblem [] serviceDeskProblems, ServiceDeskProblem serviceDeskProblem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskProblemsForServiceDeskProblemById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), serviceDeskProblem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the listed problem ids under this parent. Links the caller does not list are
		/// left as they were.
		/// </summary>
		public void RemoveServiceDeskProblemsForServiceDeskProblemById(global::System.Guid [] serviceDeskProblemsIds, global::System.Guid serviceDeskProblemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForServiceDeskProblem"), serviceDeskProblemId, serviceDeskProblemsIds);
		}
		/// <summary>
		/// Despite its plural name, serviceDeskProblems is one ServiceDeskProblem, and its Id
		/// becomes the single child that Set leaves linked.
		/// </summary>
		public void SetServiceDeskProblemsForServiceDeskProblem(ServiceDeskProblem serviceDeskProblem, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskProblemsForServiceDeskProblemById(serviceDeskProblem.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// As with the change relationship, this method first drops every problem that Get reported
		/// and then links childId alone.
		/// </summary>
		public void SetServiceDeskProblemsForServiceDeskProblemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			
			ClearServiceDeskProblemsForServiceDeskProblemById(parentId, nsName, token, useHttps);
			
			svc.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForServiceDeskProblem"), parentId, new global::System.Guid [] { childId });
		}
		public InventoryRule GetIsInstalledForServiceDeskProblem(ServiceDeskProblem serviceDeskProblem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForServiceDeskProblemById(serviceDeskProblem.Id, nsName, token, useHttps);
		}
		public InventoryRule GetIsInstalledForServiceDeskProblemById(global::System.Guid serviceDeskProblemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This relationship is read through the same array-returning helper as the list
			// relationships. The method then narrows the result to one InventoryRule.
			InventoryRule [] retVal = (InventoryRule [])ServiceHelper.GetAssociatedResourcesForParent(serviceDeskProblemId, "IsInstalledForServiceDeskProblem", Type.GetType("LorveTra.ServiceDeskProblem"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// Only the first element is returned, in whatever order the helper supplied. Example:
			// [R1, R2] yields R1, and an empty array yields null.
			if (retVal.Length > 0) return retVal[0];
			return null;
		}
		public void ClearIsInstalledForServiceDeskProblem(ServiceDeskProblem serviceDeskProblem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForServiceDeskProblemById(serviceDeskProblem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Because Get yields at most one rule, this method builds its Guid array by hand from that
		/// rule's Id and does not use BuildGuidsFromResources.
		/// </summary>
		public void ClearIsInstalledForServiceDeskProblemById(global::System.Guid serviceDeskProblemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			
			InventoryRule existingResource = GetIsInstalledForServiceDeskProblemById(serviceDeskProblemId, nsName, token, useHttps);
			
			// A null from Get means no rule is linked, so no BreakAssociation call is made.
			if (existingResource != null)
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForServiceDeskProblem"), serviceDeskProblemId, new Guid [] { existingResource.Id } );
		}
		public void SetIsInstalledForServiceDeskProblem(ServiceDeskProblem serviceDeskProblem, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForServiceDeskProblemById(serviceDeskProblem.Id, isInstalled.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// The one-element Guid array the Set methods send is built the same way here, under the
		/// IsInstalledForServiceDeskProblem name.
		/// </summary>
		public void SetIsInstalledForServiceDeskProblemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Clearing first breaks the rule that Get reported, so the new childId takes its place
			// instead of sitting beside it.
			ClearIsInstalledForServiceDeskProblemById(parentId, nsName, token, useHttps);
			
			svc.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForServiceDeskProblem"), parentId, new global::System.Guid [] { childId });
		}
		public InventoryRule GetIsApplicableForServiceDeskProblem(ServiceDeskProblem serviceDeskProblem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForServiceDeskProblemById(serviceDeskProblem.Id, nsName, token, useHttps);
		}
		public InventoryRule GetIsApplicableForServiceDeskProblemById(global::System.Guid serviceDeskProblemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Uses the same first-element-or-null rule as the IsInstalled getter, but under the
			// IsApplicableForServiceDeskProblem relationship string and with the same
			// InventoryRule child type.
			InventoryRule [] retVal = (InventoryRule [])ServiceHelper.GetAssociatedResourcesForParent(serviceDeskProblemId, "IsApplicableForServiceDeskProblem", Type.GetType("LorveTra.ServiceDeskProblem"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (retVal.Length > 0) return retVal[0];
			return null;
		}
		public void ClearIsApplicableForServiceDeskProblem(ServiceDeskProblem serviceDeskProblem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForServiceDeskProblemById(serviceDeskProblem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks at most one link: the rule that GetIsApplicableForServiceDeskProblemById
		/// returned, if there is one.
		/// </summary>
		public void ClearIsApplicableForServiceDeskProblemById(global::System.Guid serviceDeskProblemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			
			InventoryRule existingResource = GetIsApplicableForServiceDeskProblemById(serviceDeskProblemId, nsName, token, useHttps);
			
			if (existingResource != null)
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForServiceDeskProblem"), serviceDeskProblemId, new Guid [] { existingResource.Id } );
		}
		public void SetIsApplicableForServiceDeskProblem(ServiceDeskProblem serviceDeskProblem, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForServiceDeskProblemById(serviceDeskProblem.Id, isApplicable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// The order matters. If the form came before the Clear, the Clear's read would find the
		/// new rule first and could break the link that was just made.
		/// </summary>
		public void SetIsApplicableForServiceDeskProblemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			
			ClearIsApplicableForServiceDeskProblemById(parentId, nsName, token, useHttps);
			
			// The relationship Guid comes from the same string that the getter passes to
			// ServiceHelper, which keeps the read and the write on the same relationship.
			svc.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForServiceDeskProblem"), parentId, new global::System.Guid [] { childId });
		}
		public ServiceDeskIncident [] GetServiceDeskIncidentsForServiceDeskProblem(ServiceDeskProblem serviceDeskProblem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForServiceDeskProblemById(serviceDeskProblem.Id, nsName, token, useHttps);
		}
		public ServiceDeskIncident [] GetServiceDeskIncidentsForServiceDeskProblemById(global::System.Guid serviceDeskProblemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Returns an array of incidents. Because this is a list relationship, there is no
			// first-element narrowing here.
			return (ServiceDeskIncident [])ServiceHelper.GetAssociatedResourcesForParent(serviceDeskProblemId, "ServiceDeskIncidentsForServiceDeskProblem", Type.GetType("LorveTra.ServiceDeskProblem"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}
		public void ClearServiceDeskIncidentsForServiceDeskProblem(ServiceDeskProblem serviceDeskProblem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForServiceDeskProblemById(serviceDeskProblem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Sends one BreakAssociation call carrying every incident id the read returned. An empty
		/// or null result sends none.
		/// </summary>
		public void ClearServiceDeskIncidentsForServiceDeskProblemById(global::System.Guid serviceDeskProblemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			
			ServiceDeskIncident [] existingResources = GetServiceDeskIncidentsForServiceDeskProblemById(serviceDeskProblemId, nsName, token, useHttps);
			
			if (existingResources != null && existingResources.Length > 0)
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForServiceDeskProblem"), serviceDeskProblemId, ServiceHelper.BuildGuidsFromResources(existingResources));
		}
		public void RemoveServiceDeskIncidentsForServiceDeskProblem(ServiceDeskIncident [] serviceDeskIncidents, ServiceDeskProblem serviceDeskProblem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskIncidentsForServiceDeskProblemById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), serviceDeskProblem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// This method does not check that the ids are linked now; it passes them straight to
		/// BreakAssociation whenever the array is non-null and non-empty.
		/// </summary>
		public void RemoveServiceDeskIncidentsForServiceDeskProblemById(global::System.Guid [] serviceDeskIncidentsIds, global::System.Guid serviceDeskProblemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForServiceDeskProblem"), serviceDeskProblemId, serviceDeskIncidentsIds);
		}
		/// <summary>
		/// serviceDeskIncidents names one incident, not a list; only its Id is forwarded as the
		/// child.
		/// </summary>
		public void SetServiceDeskIncidentsForServiceDeskProblem(ServiceDeskProblem serviceDeskProblem, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskIncidentsForServiceDeskProblemById(serviceDeskProblem.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces all incident links with the one childId. Example: with three incidents linked,
		/// Clear breaks three, this method forms one, and the count afterwards is 1.
		/// </summary>
		public void SetServiceDeskIncidentsForServiceDeskProblemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			
			ClearServiceDeskIncidentsForServiceDeskProblemById(parentId, nsName, token, useHttps);
			
			svc.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForServiceDeskProblem"), parentId, new global::System.Guid [] { childId });
		}
		public InventoryRule GetIsUpgradableForServiceDeskProblem(ServiceDeskProblem serviceDeskProblem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForServiceDeskProblemById(serviceDeskProblem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Narrows the result like the other InventoryRule getters: an empty array gives null, and
		/// otherwise the first rule is returned.
		/// </summary>
		public InventoryRule GetIsUpgradableForServiceDeskProblemById(global::System.Guid serviceDeskProblemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule [] retVal = (InventoryRule [])ServiceHelper.GetAssociatedResourcesForParent(serviceDeskProblemId, "IsUpgradableForServiceDeskProblem", Type.GetType("LorveTra.ServiceDeskProblem"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (retVal.Length > 0) return retVal[0];
			return null;
		}
		public void ClearIsUpgradableForServiceDeskProblem(ServiceDeskProblem serviceDeskProblem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForServiceDeskProblemById(serviceDeskProblem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// If the lookup finds no upgradable rule, the method returns without a remote break.
		/// </summary>
		public void ClearIsUpgradableForServiceDeskProblemById(global::System.Guid serviceDeskProblemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			
			InventoryRule existingResource = GetIsUpgradableForServiceDeskProblemById(serviceDeskProblemId, nsName, token, useHttps);
			
			if (existingResource != null)
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForServiceDeskProblem"), serviceDeskProblemId, new Guid [] { existingResource.Id } );
		}
		public void SetIsUpgradableForServiceDeskProblem(ServiceDeskProblem serviceDeskProblem, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForServiceDeskProblemById(serviceDeskProblem.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear, and then form a single link, under the IsUpgradableForServiceDeskProblem name.
		/// </summary>
		public void SetIsUpgradableForServiceDeskProblemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			
			ClearIsUpgradableForServiceDeskProblemById(parentId, nsName, token, useHttps);
			
			svc.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForServiceDeskProblem"), parentId, new global::System.Guid [] { childId });
		}
		public InventoryRule [] GetDefaultPackagePolicyForServiceDeskProblem(ServiceDeskProblem serviceDeskProblem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForServiceDeskProblemById(serviceDeskProblem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Although its name is singular, this relationship is read as a full InventoryRule array,
		/// so it keeps the Clear and Remove methods of the list relationships.
		/// </summary>
		public InventoryRule [] GetDefaultPackagePolicyForServiceDeskProblemById(global::System.Guid serviceDeskProblemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule [])ServiceHelper.GetAssociatedResourcesForParent(serviceDeskProblemId, "DefaultPackagePolicyForServiceDeskProblem", Type.GetType("LorveTra.ServiceDeskProblem"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}
		public void ClearDefaultPackagePolicyForServiceDeskProblem(ServiceDeskProblem serviceDeskProblem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForServiceDeskProblemById(serviceDeskProblem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks every policy rule that the read returned, in one call; a null or empty read sends
		/// nothing.
		/// </summary>
		public void ClearDefaultPackagePolicyForServiceDeskProblemById(global::System.Guid serviceDeskProblemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			
			InventoryRule [] existingResources = GetDefaultPackagePolicyForServiceDeskProblemById(serviceDeskProblemId, nsName, token, useHttps);
			
			if (existingResources != null && existingResources.Length > 0)
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForServiceDeskProblem"), serviceDeskProblemId, ServiceHelper.BuildGuidsFromResources(existingResources));
		}
		public void RemoveDefaultPackagePolicyForServiceDeskProblem(InventoryRule [] defaultPackagePolicy, ServiceDeskProblem serviceDeskProblem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackagePolicyForServiceDeskProblemById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), serviceDeskProblem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the given policy ids. The null and empty guard is the same as in the other
		/// Remove methods.
		/// </summary>
		public void RemoveDefaultPackagePolicyForServiceDeskProblemById(global::System.Guid [] defaultPackagePolicyIds, global::System.Guid serviceDeskProblemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForServiceDeskProblem"), serviceDeskProblemId, defaultPackagePolicyIds);
		}
		public void SetDefaultPackagePolicyForServiceDeskProblem(ServiceDeskProblem serviceDeskProblem, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForServiceDeskProblemById(serviceDeskProblem.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Set leaves exactly one default package policy linked, whatever number was linked before.
		/// </summary>
		public void SetDefaultPackagePolicyForServiceDeskProblemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			
			ClearDefaultPackagePolicyForServiceDeskProblemById(parentId, nsName, token, useHttps);
			
			// Sent only after Clear has returned. If Clear throws, no new link is formed.
			svc.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForServiceDeskProblem"), parentId, new global::System.Guid [] { childId });
		}
		/// <summary>
		/// Unlike the methods above, this one works on the Service type directly, not through a
		/// relationship. The ids and fetchDataWith go unchanged to ServiceHelper.GetResourcesById.
		/// </summary>
		public Service [] GetServiceByIds(Guid [] ids, ServiceDataClasses [] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The cast to Service[] succeeds only if the helper returns an array of that element
			// type, or null. The type is looked up by a name that is not assembly-qualified, as
			// elsewhere in this class.
			return (Service [])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.Service"), nsName, token, useHttps);
		}
		public Service [] GetAllServices(ServiceDataClasses [] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// No ids are given here. ServiceHelper.GetAllResourcesOfType receives only the Service
			// type and fetchDataWith, along with the connection arguments every call passes.
			return (Service [])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.Service"), fetchDataWith, nsName, token, useHttps);
		}
	}
}
