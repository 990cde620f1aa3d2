/*
 * Manages the links between service packs and their related resources, and saves, fetches and
 * deletes service desk change resources through a remote resource model service. The related
 * resources are software releases, service desk changes, problems, incidents and inventory rules.
 * Each relation has Get, Clear and Set operations, and the multi-valued ones also have Remove. The
 * object overloads only read Id fields and forward to the ById variants, which do the remote work.
 * Each ById call obtains a fresh ResourceModelService from the namespace name, token and HTTPS
 * flag, so no connection state is kept between calls. Each relation is named by one string key,
 * used both for reading links and for forming or breaking them.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Collections;
    using Alvovio.Workflow.Core.ResourceModelService7;
    using JalteZa.Components.Default.Security;

    public partial class ResourceService
    {

        /// <summary>
        /// Unlinks every software release that the service reports for this pack, in a single
        /// BreakAssociation call. The read goes through
        /// GetApplicableSoftwareReleaseForServicePackById, so a clear costs a service lookup plus
        /// two remote calls. A null or zero-length result sends nothing, so clearing a pack with no
        /// releases does nothing.
        /// </summary>
        public void ClearApplicableSoftwareReleaseForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            SoftwareRelease[] related = this.GetApplicableSoftwareReleaseForServicePackById(servicePackId,  nsName, token, useHttps);
            if (related != null && related.Length > 0)
            {
                // The relation key here must be the same string the getter reads with; if the two
                // differ, ids read from one relation would be broken on another.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForServicePack"), servicePackId, ServiceHelper.BuildGuidsFromResources(related));
            }
        }

        /// <summary>
        /// Turns the release objects into their GUIDs and forwards them to the ById form;
        /// servicePack is dereferenced for its Id.
        /// </summary>
        public void RemoveApplicableSoftwareReleaseForServicePack(SoftwareRelease[] applicableSoftwareRelease, ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
		{
            RemoveApplicableSoftwareReleaseForServicePackById(ServiceHelper.BuildGuidsFromResources(applicableSoftwareRelease), servicePack.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Breaks only the listed links and leaves any other releases on the pack in place. A null
        /// or empty id array sends no remote call, although the service is still obtained first.
        /// </summary>
        public void RemoveApplicableSoftwareReleaseForServicePackById(Guid[] applicableSoftwareReleaseIds, Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (applicableSoftwareReleaseIds != null && applicableSoftwareReleaseIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForServicePack"), servicePackId, applicableSoftwareReleaseIds);
            }
		}
        /// <summary>
        /// Reads both Ids and forwards them, so neither argument may be null.
        /// </summary>
        public void SetApplicableSoftwareReleaseForServicePack (ServicePack servicePack, SoftwareRelease applicableSoftwareRelease, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetApplicableSoftwareReleaseForServicePackById (servicePack.Id, applicableSoftwareRelease.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Replaces the relation. Clear runs before FormAssociation, so the pack ends up linked to
        /// childId in place of whatever Clear found. Swapping the two calls would unlink the child
        /// that was just added. The two steps are separate remote calls, so if FormAssociation
        /// throws after Clear succeeds, the pack is left with no release linked.
        /// </summary>
        public void SetApplicableSoftwareReleaseForServicePackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearApplicableSoftwareReleaseForServicePackById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForServicePack"), parentId, new Guid[] { childId });
		}
        /// <summary>
        /// Thin overload: uses only servicePack.Id.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
			return GetServiceDeskChangesAffectingResourceForServicePackById (servicePack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Casts the helper's result to ServiceDeskChange[]. Parent and child types are resolved
        /// with Type.GetType from namespace-qualified names, which return null when no type of that
        /// name is found. Renaming the namespace or these classes therefore changes what the helper
        /// receives.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(servicePackId, "ServiceDeskChangesAffectingResourceForServicePack", Type.GetType("LorveTra.ServicePack"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }
        public void ClearServiceDeskChangesAffectingResourceForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ClearServiceDeskChangesAffectingResourceForServicePackById (servicePack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Same read-then-break sequence as the release clear, on the
        /// ServiceDeskChangesAffectingResourceForServicePack key. If three changes are linked,
        /// their three GUIDs go out in one BreakAssociation call. With none linked, no call is
        /// made.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] related = this.GetServiceDeskChangesAffectingResourceForServicePackById(servicePackId,  nsName, token, useHttps);
            if (related != null && related.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForServicePack"), servicePackId, ServiceHelper.BuildGuidsFromResources(related));
            }
        }

        /// <summary>
        /// Converts the change objects to GUIDs and delegates to the ById form.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForServicePack(ServiceDeskChange[] serviceDeskChangesAffectingResource, ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
		{
            RemoveServiceDeskChangesAffectingResourceForServicePackById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), servicePack.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Unlinks just the given change ids. A null or empty array skips the remote call, so
        /// passing nothing is a no-op and not a clear.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForServicePackById(Guid[] serviceDeskChangesAffectingResourceIds, Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForServicePack"), servicePackId, serviceDeskChangesAffectingResourceIds);
            }
		}
        /// <summary>
        /// Forwards both Ids; the singular parameter is one change, not a list.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForServicePack (ServicePack servicePack, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskChangesAffectingResourceForServicePackById (servicePack.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Clears all changes currently linked to the pack, then links the single childId. After a
        /// successful call, only that change is reported for the pack.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForServicePackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskChangesAffectingResourceForServicePackById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForServicePack"), parentId, new Guid[] { childId });
		}
        /// <summary>
        /// Forwards servicePack.Id to the ById getter.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
			return GetServiceDeskProblemsForServicePackById (servicePack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns every problem linked under ServiceDeskProblemsForServicePack, cast from the
        /// helper's result to ServiceDeskProblem[].
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(servicePackId, "ServiceDeskProblemsForServicePack", Type.GetType("LorveTra.ServicePack"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }
        public void ClearServiceDeskProblemsForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ClearServiceDeskProblemsForServicePackById (servicePack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads the linked problems, then breaks them all at once. A null or empty read leaves the
        /// service untouched.
        /// </summary>
        public void ClearServiceDeskProblemsForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] related = this.GetServiceDeskProblemsForServicePackById(servicePackId,  nsName, token, useHttps);
            if (related != null && related.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForServicePack"), servicePackId, ServiceHelper.BuildGuidsFromResources(related));
            }
        }

        /// <summary>
        /// Converts the problem objects to their GUIDs before delegating.
        /// </summary>
        public void RemoveServiceDeskProblemsForServicePack(ServiceDeskProblem[] serviceDeskProblems, ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
		{
            RemoveServiceDeskProblemsForServicePackById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), servicePack.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Removes only the listed problem links. Other problems on the pack stay linked, and a
        /// null or empty array does nothing.
        /// </summary>
        public void RemoveServiceDeskProblemsForServicePackById(Guid[] serviceDeskProblemsIds, Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForServicePack"), servicePackId, serviceDeskProblemsIds);
            }
		}
        /// <summary>
        /// Forwards both Ids to the ById setter.
        /// </summary>
        public void SetServiceDeskProblemsForServicePack (ServicePack servicePack, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskProblemsForServicePackById (servicePack.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Replace semantics: clear first, then form one link to childId. Both are remote calls, so
        /// a failure in the second leaves the pack with no problems linked.
        /// </summary>
        public void SetServiceDeskProblemsForServicePackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskProblemsForServicePackById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForServicePack"), parentId, new Guid[] { childId });
		}
        /// <summary>
        /// Forwards servicePack.Id to the single-valued getter.
        /// </summary>
        public InventoryRule GetIsInstalledForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
			return GetIsInstalledForServicePackById (servicePack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Treats IsInstalled as single-valued. It returns element 0 of the associated rules, or
        /// null when the array is empty, so any rules after the first are not returned. The result
        /// is indexed by Length directly, so the helper must hand back an array and not null.
        /// </summary>
        public InventoryRule GetIsInstalledForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] related = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(servicePackId, "IsInstalledForServicePack", Type.GetType("LorveTra.ServicePack"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (related.Length > 0)
            {
                return related[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Forwards servicePack.Id to the ById clear.
        /// </summary>
        public void ClearIsInstalledForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ClearIsInstalledForServicePackById (servicePack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Unlinks only the rule that GetIsInstalledForServicePackById returned, that is the first
        /// one. The break sends a one-element GUID array built from that rule's Id. A null result
        /// means no rule is linked, so no call is made.
        /// </summary>
        public void ClearIsInstalledForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule related = this.GetIsInstalledForServicePackById(servicePackId,  nsName, token, useHttps);
            if (related != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForServicePack"), servicePackId, new Guid[] { related.Id });
            }
        }
        /// <summary>
        /// Reads both Ids and forwards them.
        /// </summary>
        public void SetIsInstalledForServicePack(ServicePack servicePack, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForServicePackById (servicePack.Id, isInstalled.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Clears the current installed rule, then links childId. Because the clear removes only
        /// the first rule found, the relation is meant to hold at most one rule per pack.
        /// </summary>
        public void SetIsInstalledForServicePackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsInstalledForServicePackById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForServicePack"), parentId, new Guid[] { childId });
		}
        /// <summary>
        /// Forwards servicePack.Id to the ById getter.
        /// </summary>
        public InventoryRule GetIsApplicableForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
			return GetIsApplicableForServicePackById (servicePack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Uses the same first-or-null shape as the IsInstalled getter, on the IsApplicable key.
        /// For example, two linked rules return the first, and none returns null.
        /// </summary>
        public InventoryRule GetIsApplicableForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] related = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(servicePackId, "IsApplicableForServicePack", Type.GetType("LorveTra.ServicePack"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (related.Length > 0)
            {
                return related[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Forwards servicePack.Id to the ById clear.
        /// </summary>
        public void ClearIsApplicableForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ClearIsApplicableForServicePackById (servicePack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Looks up the current applicable rule and breaks just that one link. If none is linked,
        /// nothing is sent.
        /// </summary>
        public void ClearIsApplicableForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule related = this.GetIsApplicableForServicePackById(servicePackId,  nsName, token, useHttps);
            if (related != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForServicePack"), servicePackId, new Guid[] { related.Id });
            }
        }
        /// <summary>
        /// Reads both Ids and forwards them.
        /// </summary>
        public void SetIsApplicableForServicePack(ServicePack servicePack, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForServicePackById (servicePack.Id, isApplicable.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Clears, then forms the IsApplicable link to childId. The order matters: forming first
        /// and then clearing would remove the new rule if it came back first.
        /// </summary>
        public void SetIsApplicableForServicePackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsApplicableForServicePackById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForServicePack"), parentId, new Guid[] { childId });
		}
        /// <summary>
        /// Forwards servicePack.Id to the ById getter.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
			return GetServiceDeskIncidentsForServicePackById (servicePack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns all incidents linked under ServiceDeskIncidentsForServicePack, cast to
        /// ServiceDeskIncident[].
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(servicePackId, "ServiceDeskIncidentsForServicePack", Type.GetType("LorveTra.ServicePack"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
        }
        public void ClearServiceDeskIncidentsForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ClearServiceDeskIncidentsForServicePackById (servicePack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Fetches the linked incidents and breaks them together. An empty or null read sends
        /// nothing.
        /// </summary>
        public void ClearServiceDeskIncidentsForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] related = this.GetServiceDeskIncidentsForServicePackById(servicePackId,  nsName, token, useHttps);
            if (related != null && related.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForServicePack"), servicePackId, ServiceHelper.BuildGuidsFromResources(related));
            }
        }

        /// <summary>
        /// Converts the incident objects to GUIDs and delegates to the ById remove.
        /// </summary>
        public void RemoveServiceDeskIncidentsForServicePack(ServiceDeskIncident[] serviceDeskIncidents, ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
		{
            RemoveServiceDeskIncidentsForServicePackById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), servicePack.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Breaks only the supplied incident ids. A null or empty array skips the call, after the
        /// service has already been obtained.
        /// </summary>
        public void RemoveServiceDeskIncidentsForServicePackById(Guid[] serviceDeskIncidentsIds, Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForServicePack"), servicePackId, serviceDeskIncidentsIds);
            }
		}
        /// <summary>
        /// Forwards both Ids; the parameter is a single incident despite its plural name.
        /// </summary>
        public void SetServiceDeskIncidentsForServicePack (ServicePack servicePack, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskIncidentsForServicePackById (servicePack.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Replaces every incident link with the single childId, clearing first and then forming
        /// the link.
        /// </summary>
        public void SetServiceDeskIncidentsForServicePackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskIncidentsForServicePackById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForServicePack"), parentId, new Guid[] { childId });
		}
        /// <summary>
        /// Forwards servicePack.Id to the single-valued getter.
        /// </summary>
        public InventoryRule GetIsUpgradableForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
			return GetIsUpgradableForServicePackById (servicePack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Single-valued like IsInstalled: it returns the first rule linked under
        /// IsUpgradableForServicePack, or null when none is linked.
        /// </summary>
        public InventoryRule GetIsUpgradableForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] related = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(servicePackId, "IsUpgradableForServicePack", Type.GetType("LorveTra.ServicePack"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (related.Length > 0)
            {
                return related[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Forwards servicePack.Id to the ById clear.
        /// </summary>
        public void ClearIsUpgradableForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ClearIsUpgradableForServicePackById (servicePack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the link to the one rule the getter returned. A null result from the getter means
        /// there is nothing to unlink.
        /// </summary>
        public void ClearIsUpgradableForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule related = this.GetIsUpgradableForServicePackById(servicePackId,  nsName, token, useHttps);
            if (related != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForServicePack"), servicePackId, new Guid[] { related.Id });
            }
        }
        /// <summary>
        /// Reads both Ids and forwards them.
        /// </summary>
        public void SetIsUpgradableForServicePack(ServicePack servicePack, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForServicePackById (servicePack.Id, isUpgradable.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Clear then form, so the pack's upgradable rule becomes childId, given that no more than
        /// one rule was linked before.
        /// </summary>
        public void SetIsUpgradableForServicePackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsUpgradableForServicePackById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForServicePack"), parentId, new Guid[] { childId });
		}
        /// <summary>
        /// Forwards servicePack.Id to the ById getter.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
			return GetDefaultPackagePolicyForServicePackById (servicePack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Like the IsInstalled relations, this one carries InventoryRule objects. Unlike them, it
        /// returns the whole array, so Clear and Remove here handle many rules at once.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(servicePackId, "DefaultPackagePolicyForServicePack", Type.GetType("LorveTra.ServicePack"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
        }
        public void ClearDefaultPackagePolicyForServicePack(ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ClearDefaultPackagePolicyForServicePackById (servicePack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks every default package policy rule the getter reports, in one call. A null or
        /// empty read is a no-op.
        /// </summary>
        public void ClearDefaultPackagePolicyForServicePackById(Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] related = this.GetDefaultPackagePolicyForServicePackById(servicePackId,  nsName, token, useHttps);
            if (related != null && related.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForServicePack"), servicePackId, ServiceHelper.BuildGuidsFromResources(related));
            }
        }

        /// <summary>
        /// Converts the rule objects to GUIDs and delegates to the ById remove.
        /// </summary>
        public void RemoveDefaultPackagePolicyForServicePack(InventoryRule[] defaultPackagePolicy, ServicePack servicePack, string nsName, ProxySecurityToken token, bool useHttps)
		{
            RemoveDefaultPackagePolicyForServicePackById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), servicePack.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Unlinks only the listed rule ids and leaves other rules linked. A null or empty array
        /// sends nothing.
        /// </summary>
        public void RemoveDefaultPackagePolicyForServicePackById(Guid[] defaultPackagePolicyIds, Guid servicePackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForServicePack"), servicePackId, defaultPackagePolicyIds);
            }
		}
        /// <summary>
        /// Forwards both Ids to the ById setter.
        /// </summary>
        public void SetDefaultPackagePolicyForServicePack (ServicePack servicePack, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForServicePackById (servicePack.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
        /// <summary>
        /// Set still clears every linked rule first, so although the getter returns an array, after
        /// this call only childId is linked.
        /// </summary>
        public void SetDefaultPackagePolicyForServicePackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDefaultPackagePolicyForServicePackById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForServicePack"), parentId, new Guid[] { childId });
		}
        /// <summary>
        /// fetchDataWith tells the helper which data classes to load for each requested change. The
        /// result is cast directly to ServiceDeskChange[].
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangeByIds(Guid[] ids, ServiceDeskChangeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskChange[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }

        /// <summary>
        /// Loads every resource of the ServiceDeskChange type, with the data classes named in
        /// fetchDataWith, and casts the result to ServiceDeskChange[].
        /// </summary>
        public ServiceDeskChange[] GetAllServiceDeskChanges(ServiceDeskChangeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskChange[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.ServiceDeskChange"), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Saves a change in two phases: it creates the resource remotely if it has no id yet, then
        /// writes the resource data. For example, a new change with Id equal to Guid.Empty is first
        /// created by name and description and receives its assigned id. Its data is then saved,
        /// and the GUID from the built ResourceData is returned.
        /// </summary>
        public Guid SaveServiceDeskChange(ServiceDeskChange serviceDeskChange, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Guid.Empty marks a change that has never been stored. Creating it first gives the
            // later SaveResource an existing id to write to.
            if (serviceDeskChange.Id.Equals(Guid.Empty))
            {
                ServiceDeskChange resource = (ServiceDeskChange)ServiceHelper.CreateResource(serviceDeskChange.Name, serviceDeskChange.Description, Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
                // The id is set through SetProtectedInfo on the _id key. Owner and creation fields
                // are copied so the local object matches the created resource before it is turned
                // into ResourceData.
                serviceDeskChange.SetProtectedInfo("_id", resource.Id);
                serviceDeskChange.OwnerNSGUID = resource.OwnerNSGUID;	 
                serviceDeskChange.CreateDate = resource.CreateDate;	 
                serviceDeskChange.CreatedBy = resource.CreatedBy;
            }
            // This must follow the create step; otherwise the payload would carry Guid.Empty for a
            // new change.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(serviceDeskChange);
            ArrayList listOfDataClassData = new ArrayList();

            // The list receives no items before ToArray, so ClassData is a zero-length
            // DataClassData array and not null.
            resourceData.ClassData = (DataClassData[])listOfDataClassData.ToArray(typeof(DataClassData));

            try
            {
                service.SaveResource(resourceData);
            }
            catch (Exception e)
            {
                // Wraps any failure with the type name and id, such as "Error saving resource:
                // ServiceDeskChange - " followed by the GUID, and keeps the original as the inner
                // exception. For a new change, the resource has already been created remotely even
                // when this save fails.
                throw new Exception(String.Format("Error saving resource: {0} - {1}", "ServiceDeskChange", serviceDeskChange.Id), e);
            }
            // Runs only after SaveResource succeeds, so a failed save leaves the dirty attributes
            // marked.
            serviceDeskChange.ClearDirtyAttributes();
            // Returns the GUID held in the built ResourceData and does not read
            // serviceDeskChange.Id.
            return resourceData.ResourceGUID;
        }
        /// <summary>
        /// Uses only the Id of the given change.
        /// </summary>
        public void DeleteServiceDeskChange(ServiceDeskChange serviceDeskChange, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DeleteServiceDeskChangeById(serviceDeskChange.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes by id alone. Any exception from the service passes through unwrapped, unlike the
        /// save path.
        /// </summary>
        public void DeleteServiceDeskChangeById(Guid serviceDeskChangeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            service.DeleteResource(serviceDeskChangeId);
        }
    }
}
