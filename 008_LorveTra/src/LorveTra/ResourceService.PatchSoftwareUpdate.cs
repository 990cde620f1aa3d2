/*
 * Reads and rewrites the links between a patch software update and its related resources through a
 * resource model service. The related resources are an applicable software release, lists of
 * service desk changes, problems and incidents, three single inventory rules, and a list of
 * default package policy rules. Each link kind has object overloads that unwrap the Id and forward
 * to a ById form, which does the work. Reads go through
 * ServiceHelper.GetAssociatedResourcesForParent with an association name. Writes fetch a service
 * with the same nsName, token and useHttps, then call FormAssociation or BreakAssociation with the
 * Guid that EnumHelper.GetGuidForEnum gives for that same name. Each Set runs Clear before
 * FormAssociation, so the new child replaces the links Clear finds rather than joining them.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Xml.Serialization;
    using global::System.Web.Services;
    using global::System.Web.Services.Protocols;

    public partial class ResourceService
    {
        /// <summary>
        /// Unlinks only the listed releases from the patch update. A null or empty array skips
        /// BreakAssociation, so no change is sent, though the service is still obtained first. Ids
        /// are passed to the service as given, with no check that they are currently linked.
        /// </summary>
        public void RemoveApplicableSoftwareReleaseForPatchSoftwareUpdateById(Guid[] applicableSoftwareReleaseIds, Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (applicableSoftwareReleaseIds != null && applicableSoftwareReleaseIds.Length > 0)
            {
                // The association string is turned into its Guid by EnumHelper.
                // SetApplicableSoftwareReleaseForPatchSoftwareUpdateById uses the same string, and
                // the two must stay equal or they would act on different associations.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForPatchSoftwareUpdate"), patchSoftwareUpdateId, applicableSoftwareReleaseIds);
            }
        }
        /// <summary>
        /// Only the Id of each argument is read, so neither object may be null; the ById form does
        /// the rest.
        /// </summary>
        public void SetApplicableSoftwareReleaseForPatchSoftwareUpdate(LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, LorveTra.SoftwareRelease applicableSoftwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetApplicableSoftwareReleaseForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, applicableSoftwareRelease.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// parentId is the patch update and childId the release to link. Example: with release A
        /// linked, calling with B first runs the clear method on the parent and then forms
        /// parent-to-B. Whether A is still linked afterwards depends on what that clear removes.
        /// </summary>
        public void SetApplicableSoftwareReleaseForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear method fetches its own service from the same nsName, token and useHttps.
            // The service obtained above is used only for the FormAssociation call that follows.
            ClearApplicableSoftwareReleaseForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);
            // FormAssociation takes a list of child ids, so the single child goes in as a
            // one-element array.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForPatchSoftwareUpdate"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Forwards the update's Id; the result is whatever the ById form returns for the changes
        /// association.
        /// </summary>
        public LorveTra.ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPatchSoftwareUpdate(LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskChangesAffectingResourceForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        public LorveTra.ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The parent and child types are passed along with the association name. Casting
            // through object to ServiceDeskChange[] succeeds only if the runtime array has that
            // element type (or a derived one); otherwise it throws InvalidCastException. A null
            // result passes through the cast unchanged.
            return (LorveTra.ServiceDeskChange[])(object)ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "ServiceDeskChangesAffectingResourceForPatchSoftwareUpdate", typeof(LorveTra.PatchSoftwareUpdate), typeof(LorveTra.ServiceDeskChange), nsName, token, useHttps);
        }
        public void ClearServiceDeskChangesAffectingResourceForPatchSoftwareUpdate(LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskChangesAffectingResourceForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads the current change links and breaks all of them in one BreakAssociation call.
        /// Example: with C1 and C2 linked, BuildGuidsFromResources yields two ids and both links
        /// go. With a null or empty read, no call is made.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The read comes before any change, so the ids broken are exactly those linked when
            // the getter ran.
            LorveTra.ServiceDeskChange[] value = GetServiceDeskChangesAffectingResourceForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);
            if (value != null && value.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(value));
            }
        }
        /// <summary>
        /// Converts the given changes to ids with BuildGuidsFromResources before forwarding. Only
        /// those changes are unlinked, and any others stay linked.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForPatchSoftwareUpdate(LorveTra.ServiceDeskChange[] serviceDeskChangesAffectingResource, LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskChangesAffectingResourceForPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        public void RemoveServiceDeskChangesAffectingResourceForPatchSoftwareUpdateById(Guid[] serviceDeskChangesAffectingResourceIds, Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Null or empty ids make this a no-op apart from obtaining the service.
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPatchSoftwareUpdate"), patchSoftwareUpdateId, serviceDeskChangesAffectingResourceIds);
            }
        }
        public void SetServiceDeskChangesAffectingResourceForPatchSoftwareUpdate(LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, LorveTra.ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskChangesAffectingResourceForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the whole change list with one entry. Example: with C1 and C2 linked, calling
        /// with C3 breaks C1 and C2 inside the clear call, then links C3, so the getter afterwards
        /// yields only C3. No method here adds one change while keeping the others.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear must run before FormAssociation; in the reverse order it would read back the
            // new change with the old ones and break it too.
            ClearServiceDeskChangesAffectingResourceForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPatchSoftwareUpdate"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Object overload; the update must be non-null because its Id is read.
        /// </summary>
        public LorveTra.ServiceDeskProblem[] GetServiceDeskProblemsForPatchSoftwareUpdate(LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskProblemsForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        public LorveTra.ServiceDeskProblem[] GetServiceDeskProblemsForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Same read pattern as the changes getter, keyed by the problems association name and
            // typed to ServiceDeskProblem.
            return (LorveTra.ServiceDeskProblem[])(object)ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "ServiceDeskProblemsForPatchSoftwareUpdate", typeof(LorveTra.PatchSoftwareUpdate), typeof(LorveTra.ServiceDeskProblem), nsName, token, useHttps);
        }
        public void ClearServiceDeskProblemsForPatchSoftwareUpdate(LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskProblemsForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks every problem link found by the getter in a single call; a null or empty read
        /// sends nothing.
        /// </summary>
        public void ClearServiceDeskProblemsForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.ServiceDeskProblem[] value = GetServiceDeskProblemsForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);
            if (value != null && value.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(value));
            }
        }
        /// <summary>
        /// Only the supplied problems are unlinked; problems not in the array keep their links.
        /// </summary>
        public void RemoveServiceDeskProblemsForPatchSoftwareUpdate(LorveTra.ServiceDeskProblem[] serviceDeskProblems, LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskProblemsForPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        public void RemoveServiceDeskProblemsForPatchSoftwareUpdateById(Guid[] serviceDeskProblemsIds, Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The guard means an empty selection never reaches BreakAssociation.
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPatchSoftwareUpdate"), patchSoftwareUpdateId, serviceDeskProblemsIds);
            }
        }
        public void SetServiceDeskProblemsForPatchSoftwareUpdate(LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, LorveTra.ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskProblemsForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Ends with one linked problem. Example: with P1, P2 and P3 linked, calling with P4 breaks
        /// all three and then links P4.
        /// </summary>
        public void SetServiceDeskProblemsForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskProblemsForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPatchSoftwareUpdate"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Returns one rule, or null, rather than an array.
        /// </summary>
        public LorveTra.InventoryRule GetIsInstalledForPatchSoftwareUpdate(LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads the rule list for this association and returns its first element, or null when the
        /// list is empty. Any further rules in the list are never returned.
        /// </summary>
        public LorveTra.InventoryRule GetIsInstalledForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The cast through object needs the runtime array to hold InventoryRule elements, as
            // with the list getters.
            LorveTra.InventoryRule[] temp = (LorveTra.InventoryRule[])(object)ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "IsInstalledForPatchSoftwareUpdate", typeof(LorveTra.PatchSoftwareUpdate), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
            if (temp.Length > 0)
            {
                return temp[0];
            }
            return null;
        }
        public void ClearIsInstalledForPatchSoftwareUpdate(LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Unlinks only the rule the getter returns, which is the first one read. If the
        /// association holds two rules, the second stays linked. A null from the getter means
        /// nothing is linked, so no call is made.
        /// </summary>
        public void ClearIsInstalledForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.InventoryRule value = GetIsInstalledForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);
            if (value != null)
            {
                // The single rule id is wrapped in a one-element array because BreakAssociation
                // takes a list.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPatchSoftwareUpdate"), patchSoftwareUpdateId, new Guid[] { value.Id });
            }
        }
        public void SetIsInstalledForPatchSoftwareUpdate(LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, LorveTra.InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, isInstalled.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Example: with rule R1 linked, calling with R2 breaks R1 in the clear call, then links
        /// R2. If only R1 was linked, R2 is then the sole rule and the getter returns it.
        /// </summary>
        public void SetIsInstalledForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first keeps the getter's "first element" read pointing at the new rule
            // whenever the association held at most one rule before.
            ClearIsInstalledForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPatchSoftwareUpdate"), parentId, new Guid[] { childId });
        }

        public LorveTra.InventoryRule GetIsApplicableForPatchSoftwareUpdate(LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns the first rule of the applicable association, or null when none is linked; extra
        /// rules are ignored.
        /// </summary>
        public LorveTra.InventoryRule GetIsApplicableForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            LorveTra.InventoryRule[] temp = (LorveTra.InventoryRule[])(object)ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "IsApplicableForPatchSoftwareUpdate", typeof(LorveTra.PatchSoftwareUpdate), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
            if (temp.Length > 0)
            {
                return temp[0];
            }
            return null;
        }
        public void ClearIsApplicableForPatchSoftwareUpdate(LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Like the installed-rule clear, this breaks just the first rule the getter returns, and
        /// does nothing when it returns null.
        /// </summary>
        public void ClearIsApplicableForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.InventoryRule value = GetIsApplicableForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);
            if (value != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPatchSoftwareUpdate"), patchSoftwareUpdateId, new Guid[] { value.Id });
            }
        }
        public void SetIsApplicableForPatchSoftwareUpdate(LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, LorveTra.InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, isApplicable.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Swaps in childId as the applicable rule after clearing the one the getter found.
        /// </summary>
        public void SetIsApplicableForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsApplicableForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPatchSoftwareUpdate"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Object overload of the incidents getter; reads the update's Id.
        /// </summary>
        public LorveTra.ServiceDeskIncident[] GetServiceDeskIncidentsForPatchSoftwareUpdate(LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskIncidentsForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        public LorveTra.ServiceDeskIncident[] GetServiceDeskIncidentsForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // A null result from the helper passes through the cast, and the clear method below
            // guards against it.
            return (LorveTra.ServiceDeskIncident[])(object)ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "ServiceDeskIncidentsForPatchSoftwareUpdate", typeof(LorveTra.PatchSoftwareUpdate), typeof(LorveTra.ServiceDeskIncident), nsName, token, useHttps);
        }
        public void ClearServiceDeskIncidentsForPatchSoftwareUpdate(LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskIncidentsForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Fetches all linked incidents, then unlinks them together. Example: three incidents give
        /// three ids in one BreakAssociation call; zero incidents skip the call.
        /// </summary>
        public void ClearServiceDeskIncidentsForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.ServiceDeskIncident[] value = GetServiceDeskIncidentsForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);
            if (value != null && value.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(value));
            }
        }
        /// <summary>
        /// Converts the incident objects to ids and forwards; unlisted incidents stay linked.
        /// </summary>
        public void RemoveServiceDeskIncidentsForPatchSoftwareUpdate(LorveTra.ServiceDeskIncident[] serviceDeskIncidents, LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskIncidentsForPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        public void RemoveServiceDeskIncidentsForPatchSoftwareUpdateById(Guid[] serviceDeskIncidentsIds, Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Null or empty ids leave the links untouched.
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPatchSoftwareUpdate"), patchSoftwareUpdateId, serviceDeskIncidentsIds);
            }
        }
        public void SetServiceDeskIncidentsForPatchSoftwareUpdate(LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, LorveTra.ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskIncidentsForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Leaves exactly one incident link when the clear call removed all those it read, because
        /// FormAssociation then adds just childId.
        /// </summary>
        public void SetServiceDeskIncidentsForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskIncidentsForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPatchSoftwareUpdate"), parentId, new Guid[] { childId });
        }

        public LorveTra.InventoryRule GetIsUpgradableForPatchSoftwareUpdate(LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsUpgradableForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// First-element read for the upgradable rule; returns null on an empty list.
        /// </summary>
        public LorveTra.InventoryRule GetIsUpgradableForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            LorveTra.InventoryRule[] temp = (LorveTra.InventoryRule[])(object)ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "IsUpgradableForPatchSoftwareUpdate", typeof(LorveTra.PatchSoftwareUpdate), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
            if (temp.Length > 0)
            {
                return temp[0];
            }
            return null;
        }
        public void ClearIsUpgradableForPatchSoftwareUpdate(LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsUpgradableForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the rule the getter returns, so a second linked rule would survive.
        /// </summary>
        public void ClearIsUpgradableForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.InventoryRule value = GetIsUpgradableForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);
            if (value != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForPatchSoftwareUpdate"), patchSoftwareUpdateId, new Guid[] { value.Id });
            }
        }
        public void SetIsUpgradableForPatchSoftwareUpdate(LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, LorveTra.InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetIsUpgradableForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, isUpgradable.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the upgradable rule: clear first, then link childId.
        /// </summary>
        public void SetIsUpgradableForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsUpgradableForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForPatchSoftwareUpdate"), parentId, new Guid[] { childId });
        }

        public LorveTra.InventoryRule[] GetDefaultPackagePolicyForPatchSoftwareUpdate(LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackagePolicyForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Unlike the three single-rule getters, this returns the whole rule list without picking a
        /// first element.
        /// </summary>
        public LorveTra.InventoryRule[] GetDefaultPackagePolicyForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (LorveTra.InventoryRule[])(object)ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "DefaultPackagePolicyForPatchSoftwareUpdate", typeof(LorveTra.PatchSoftwareUpdate), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
        }
        public void ClearDefaultPackagePolicyForPatchSoftwareUpdate(LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackagePolicyForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks every default package policy link the getter finds, in one call; a null or empty
        /// read sends nothing.
        /// </summary>
        public void ClearDefaultPackagePolicyForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.InventoryRule[] value = GetDefaultPackagePolicyForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);
            if (value != null && value.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(value));
            }
        }
        /// <summary>
        /// Unlinks only the given rules, converted to ids by BuildGuidsFromResources.
        /// </summary>
        public void RemoveDefaultPackagePolicyForPatchSoftwareUpdate(LorveTra.InventoryRule[] defaultPackagePolicy, LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            RemoveDefaultPackagePolicyForPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        public void RemoveDefaultPackagePolicyForPatchSoftwareUpdateById(Guid[] defaultPackagePolicyIds, Guid patchSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The guard keeps an empty selection from reaching BreakAssociation.
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPatchSoftwareUpdate"), patchSoftwareUpdateId, defaultPackagePolicyIds);
            }
        }
        public void SetDefaultPackagePolicyForPatchSoftwareUpdate(LorveTra.PatchSoftwareUpdate patchSoftwareUpdate, LorveTra.InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackagePolicyForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Although the getter returns a list, this leaves a single policy rule. Example: with
        /// rules D1 and D2 linked, calling with D3 breaks both in the clear call, then links D3
        /// alone.
        /// </summary>
        public void SetDefaultPackagePolicyForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear runs before FormAssociation so the rule just linked is not among those it
            // reads and breaks.
            ClearDefaultPackagePolicyForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPatchSoftwareUpdate"), parentId, new Guid[] { childId });
        }
    }
}
