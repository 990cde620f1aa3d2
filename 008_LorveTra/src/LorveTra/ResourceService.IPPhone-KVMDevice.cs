#pragma warning disable 1591

namespace LorveTra {
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::System.Web.Services;
    using global::System.Xml.Serialization;
    using global::System.Net.Security;
    using global::System.Web.Services.Protocols;
    using LorveTra;

    using Alvovio.Workflow.Core;

    
    public partial class ResourceService {
        /// <remarks/>
        public void ClearAssociatedCatalogItemForIPPhoneById(global::System.Guid iPPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // This service instance is used only for BreakAssociation below. The lookup on the
            // next line goes through ServiceHelper on its own, with the same nsName, token and
            // useHttps, so the read and the write are made with the same arguments.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current link is read first because BreakAssociation needs the child Id; a null
            // result means no catalog item is linked and no call is sent.
            FixedAssetCatalogItem oldAssociation = GetAssociatedCatalogItemForIPPhoneById(iPPhoneId, nsName, token, useHttps);
            if (oldAssociation != null) {
                // Breaks only the one Id the getter returned; because the getter keeps just the
                // first child, any further linked children stay linked.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForIPPhone"), iPPhoneId, new global::System.Guid[] {oldAssociation.Id});
            }
        }
        /// <remarks/>
        public void SetAssociatedCatalogItemForIPPhone(IPPhone iPPhone, FixedAssetCatalogItem associatedCatalogItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Both arguments are dereferenced for their Ids, so a null iPPhone or
            // associatedCatalogItem throws NullReferenceException before any service call.
            SetAssociatedCatalogItemForIPPhoneById(iPPhone.Id, associatedCatalogItem.Id, nsName, token, useHttps);
        }
        /// <remarks/>
        public void SetAssociatedCatalogItemForIPPhoneById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first keeps the link single-valued: with catalog item A linked, setting B
            // breaks {A} here and then forms {B}, leaving only B. Without this step A and B would
            // both be linked and the getter would report only the first of them.
            ClearAssociatedCatalogItemForIPPhoneById(parentId, nsName, token, useHttps);
            // The child Id is wrapped in a one-element array because FormAssociation takes a Guid
            // array of children for the given association type and parent.
            service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForIPPhone"), parentId, new global::System.Guid[] {childId});
        }

        /// <remarks/>
        public FixedAssetStatusResourceType GetStatusForIPPhone(IPPhone iPPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Thin wrapper; the lookup itself lives in the ById overload.
            return (GetStatusForIPPhoneById(iPPhone.Id, nsName, token, useHttps));
        }

        /// <remarks/>
        public FixedAssetStatusResourceType GetStatusForIPPhoneById(global::System.Guid iPPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The helper gets the association name plus the parent and child types; its result is
            // cast to FixedAssetStatusResourceType[], so a result of another array type throws
            // InvalidCastException here.
            FixedAssetStatusResourceType[] childResources = ((FixedAssetStatusResourceType[])(ServiceHelper.GetAssociatedResourcesForParent(iPPhoneId, "StatusForIPPhone", typeof(IPPhone), typeof(FixedAssetStatusResourceType), nsName, token, useHttps)));
            // Collapses the array to one value: [S1] gives S1, [S1, S2] gives S1, and an empty
            // array gives null.
            if ((childResources.Length > 0)) {
                return childResources[0];
            }
            else {
                // Null is the "no status linked" signal that ClearStatusForIPPhoneById tests
                // before breaking anything.
                return null;
            }
        }

        /// <remarks/>
        public void ClearStatusForIPPhone(IPPhone iPPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // A null iPPhone throws NullReferenceException here.
            ClearStatusForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
        }

        /// <remarks/>
        public void ClearStatusForIPPhoneById(global::System.Guid iPPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Uses the single-valued getter, so at most one status Id is broken per call.
            FixedAssetStatusResourceType oldAssociation = GetStatusForIPPhoneById(iPPhoneId, nsName, token, useHttps);
            if (oldAssociation != null) {
                // Example: phone P with status S linked sends BreakAssociation(status type, P,
                // {S}); with no status linked, nothing is sent.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForIPPhone"), iPPhoneId, new global::System.Guid[] {oldAssociation.Id});
            }
        }

        /// <remarks/>
        public void SetStatusForIPPhone(IPPhone iPPhone, FixedAssetStatusResourceType status, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Both iPPhone and status are dereferenced for their Ids before anything is sent.
            SetStatusForIPPhoneById(iPPhone.Id, status.Id, nsName, token, useHttps);
        }

        /// <remarks/>
        public void SetStatusForIPPhoneById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Same order as the other setters: status S linked and T requested gives break {S},
            // then form {T}. Clear gets its own service instance and reads the current status, so
            // one Set can issue a read, a break and a form.
            ClearStatusForIPPhoneById(parentId, nsName, token, useHttps);
            // Forms exactly one status link for the phone.
            service.FormAssociation(EnumHelper.GetGuidForEnum("StatusForIPPhone"), parentId, new global::System.Guid[] {childId});
        }

        /// <remarks/>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForIPPhone(IPPhone iPPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Returns the array from the ById overload as it is, without filtering.
            return (GetServiceDeskChangesAffectingResourceForIPPhoneById(iPPhone.Id, nsName, token, useHttps));
        }

        /// <remarks/>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForIPPhoneById(global::System.Guid iPPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Unlike the single-valued getters, the whole helper result is returned, including an
            // empty array.
            return ((ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(iPPhoneId, "ServiceDeskChangesAffectingResourceForIPPhone", typeof(IPPhone), typeof(ServiceDeskChange), nsName, token, useHttps)));
        }

        /// <remarks/>
        public void ClearServiceDeskChangesAffectingResourceForIPPhone(IPPhone iPPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearServiceDeskChangesAffectingResourceForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
        }

        /// <remarks/>
        public void ClearServiceDeskChangesAffectingResourceForIPPhoneById(global::System.Guid iPPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Obtained even when there turns out to be nothing to break.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Reads every linked change so that all of them can be broken in a single call.
            ServiceDeskChange[] oldAssociations = GetServiceDeskChangesAffectingResourceForIPPhoneById(iPPhoneId, nsName, token, useHttps);
            // Checks for both null and empty so BreakAssociation is never sent with no children.
            if ((oldAssociations != null) && (oldAssociations.Length > 0)) {
                // BuildGuidsFromResources turns the change objects into their Ids; with changes C1
                // and C2 linked, one BreakAssociation is sent for {C1, C2}.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForIPPhone"), iPPhoneId, ServiceHelper.BuildGuidsFromResources(oldAssociations));
            }
        }

        /// <remarks/>
        public void RemoveServiceDeskChangesAffectingResourceForIPPhone(ServiceDeskChange[] serviceDeskChangesAffectingResource, IPPhone iPPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The resources are turned into Ids here and handed to the ById overload, so its null
            // and empty checks apply to the converted array.
            RemoveServiceDeskChangesAffectingResourceForIPPhoneById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), iPPhone.Id, nsName, token, useHttps);
        }

        /// <remarks/>
        public void RemoveServiceDeskChangesAffectingResourceForIPPhoneById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid iPPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array makes this call do nothing beyond obtaining the service.
            if ((serviceDeskChangesAffectingResourceIds != null) && (serviceDeskChangesAffectingResourceIds.Length > 0)) {
                // Only the given Ids are unlinked: with C1 and C2 linked, removing {C1} leaves C2.
                // The ids are passed as given, without first reading which ones are linked.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForIPPhone"), iPPhoneId, serviceDeskChangesAffectingResourceIds);
            }
        }

        /// <remarks/>
        public void SetServiceDeskChangesAffectingResourceForIPPhone(IPPhone iPPhone, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Takes a single change, not an array, so only one change can be linked per call.
            SetServiceDeskChangesAffectingResourceForIPPhoneById(iPPhone.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        /// <remarks/>
        public void SetServiceDeskChangesAffectingResourceForIPPhoneById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clears every existing change link first, so Set replaces the whole collection: with
            // C1 and C2 linked, setting C3 breaks {C1, C2} and then forms {C3}, leaving only C3.
            // No method here adds a change link while keeping the existing ones.
            ClearServiceDeskChangesAffectingResourceForIPPhoneById(parentId, nsName, token, useHttps);
            // One-element array holding the new change's Id.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForIPPhone"), parentId, new global::System.Guid[] {childId});
        }

        /// <remarks/>
        public ServiceDeskProblem[] GetServiceDeskProblemsForIPPhone(IPPhone iPPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Wrapper over the ById overload; the phone must not be null.
            return (GetServiceDeskProblemsForIPPhoneById(iPPhone.Id, nsName, token, useHttps));
        }

        /// <remarks/>
        public ServiceDeskProblem[] GetServiceDeskProblemsForIPPhoneById(global::System.Guid iPPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Returns the full array of linked problems for the phone, cast to
            // ServiceDeskProblem[].
            return ((ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(iPPhoneId, "ServiceDeskProblemsForIPPhone", typeof(IPPhone), typeof(ServiceDeskProblem), nsName, token, useHttps)));
        }

        /// <remarks/>
        public void ClearServiceDeskProblemsForIPPhone(IPPhone iPPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // NullReferenceException for a null iPPhone, as with the other object overloads.
            ClearServiceDeskProblemsForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
        }

        /// <remarks/>
        public void ClearServiceDeskProblemsForIPPhoneById(global::System.Guid iPPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Fetches all linked problems, not just the first.
            ServiceDeskProblem[] oldAssociations = GetServiceDeskProblemsForIPPhoneById(iPPhoneId, nsName, token, useHttps);
            if ((oldAssociations != null) && (oldAssociations.Length > 0)) {
                // One BreakAssociation covers every linked problem: with P1, P2 and P3 linked, a
                // single call carries three Ids.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForIPPhone"), iPPhoneId, ServiceHelper.BuildGuidsFromResources(oldAssociations));
            }
        }

        /// <remarks/>
        public void RemoveServiceDeskProblemsForIPPhone(ServiceDeskProblem[] serviceDeskProblems, IPPhone iPPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Converts the problem objects to Ids before forwarding.
            RemoveServiceDeskProblemsForIPPhoneById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), iPPhone.Id, nsName, token, useHttps);
        }

        /// <remarks/>
        public void RemoveServiceDeskProblemsForIPPhoneById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid iPPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Skips the break for a null or empty id list.
            if ((serviceDeskProblemsIds != null) && (serviceDeskProblemsIds.Length > 0)) {
                // Unlinks just these problem Ids from the phone; other linked problems stay.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForIPPhone"), iPPhoneId, serviceDeskProblemsIds);
            }
        }

        /// <remarks/>
        public void SetServiceDeskProblemsForIPPhone(IPPhone iPPhone, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The parameter is a single problem despite its plural name; afterwards it is the only
            // problem linked.
            SetServiceDeskProblemsForIPPhoneById(iPPhone.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        /// <remarks/>
        public void SetServiceDeskProblemsForIPPhoneById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Drops all problem links before forming the new one. If the break call throws, the
            // exception leaves this method before FormAssociation runs.
            ClearServiceDeskProblemsForIPPhoneById(parentId, nsName, token, useHttps);
            // Links the single new problem to the phone.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForIPPhone"), parentId, new global::System.Guid[] {childId});
        }

        /// <remarks/>
        public InventoryRule GetIsInstalledForIPPhone(IPPhone iPPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Wrapper returning the single IsInstalled rule or null.
            return (GetIsInstalledForIPPhoneById(iPPhone.Id, nsName, token, useHttps));
        }

        /// <remarks/>
        public InventoryRule GetIsInstalledForIPPhoneById(global::System.Guid iPPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // InventoryRule is also the child type of the IsApplicable, IsUpgradable and
            // DefaultPackagePolicy links; only the association name tells these links apart.
            InventoryRule[] childResources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(iPPhoneId, "IsInstalledForIPPhone", typeof(IPPhone), typeof(InventoryRule), nsName, token, useHttps)));
            // First element wins; an empty result gives null.
            if ((childResources.Length > 0)) {
                return childResources[0];
            }
            else {
                return null;
            }
        }

        /// <remarks/>
        public void ClearIsInstalledForIPPhone(IPPhone iPPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards the phone's Id to the ById overload.
            ClearIsInstalledForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
        }

        /// <remarks/>
        public void ClearIsInstalledForIPPhoneById(global::System.Guid iPPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Reads the installed rule so its Id is known for the break.
            InventoryRule oldAssociation = GetIsInstalledForIPPhoneById(iPPhoneId, nsName, token, useHttps);
            if (oldAssociation != null) {
                // Unlinks the one rule found; any further linked rules beyond the first are
                // untouched.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForIPPhone"), iPPhoneId, new global::System.Guid[] {oldAssociation.Id});
            }
        }

        /// <remarks/>
        public void SetIsInstalledForIPPhone(IPPhone iPPhone, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Dereferences both iPPhone and isInstalled for their Ids.
            SetIsInstalledForIPPhoneById(iPPhone.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <remarks/>
        public void SetIsInstalledForIPPhoneById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear then form keeps one IsInstalled rule: R1 linked and R2 requested gives break
            // {R1}, then form {R2}.
            ClearIsInstalledForIPPhoneById(parentId, nsName, token, useHttps);
            // Forms the new IsInstalled link.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForIPPhone"), parentId, new global::System.Guid[] {childId});
        }

        /// <remarks/>
        public InventoryRule GetIsApplicableForIPPhone(IPPhone iPPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Wrapper returning the single IsApplicable rule or null.
            return (GetIsApplicableForIPPhoneById(iPPhone.Id, nsName, token, useHttps));
        }

        /// <remarks/>
        public InventoryRule GetIsApplicableForIPPhoneById(global::System.Guid iPPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Same helper and child type as the IsInstalled getter but a different association
            // name, so the two links are read independently.
            InventoryRule[] childResources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(iPPhoneId, "IsApplicableForIPPhone", typeof(IPPhone), typeof(InventoryRule), nsName, token, useHttps)));
            // [R1] returns R1; an empty array falls through to null.
            if ((childResources.Length > 0)) {
                return childResources[0];
            }
            else {
                return null;
            }
        }

        /// <remarks/>
        public void ClearIsApplicableForIPPhone(IPPhone iPPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearIsApplicableForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
        }

        /// <remarks/>
        public void ClearIsApplicableForIPPhoneById(global::System.Guid iPPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Reads the applicable rule so its Id is known; null means nothing to break.
            InventoryRule oldAssociation = GetIsApplicableForIPPhoneById(iPPhoneId, nsName, token, useHttps);
            if (oldAssociation != null) {
                // Breaks only the IsApplicable link; IsInstalled and IsUpgradable links for the
                // same rule are not affected.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForIPPhone"), iPPhoneId, new global::System.Guid[] {oldAssociation.Id});
            }
        }

        /// <remarks/>
        public void SetIsApplicableForIPPhone(IPPhone iPPhone, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Dereferences iPPhone and isApplicable before forwarding.
            SetIsApplicableForIPPhoneById(iPPhone.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <remarks/>
        public void SetIsApplicableForIPPhoneById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing uses only the IsApplicable association name, so changing this rule leaves
            // the phone's other InventoryRule links as they were.
            ClearIsApplicableForIPPhoneById(parentId, nsName, token, useHttps);
            // Forms the single new IsApplicable link.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForIPPhone"), parentId, new global::System.Guid[] {childId});
        }

        /// <remarks/>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForIPPhone(IPPhone iPPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Wrapper returning every incident linked to the phone.
            return (GetServiceDeskIncidentsForIPPhoneById(iPPhone.Id, nsName, token, useHttps));
        }

        /// <remarks/>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForIPPhoneById(global::System.Guid iPPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The helper result is cast to ServiceDeskIncident[] and returned whole.
            return ((ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(iPPhoneId, "ServiceDeskIncidentsForIPPhone", typeof(IPPhone), typeof(ServiceDeskIncident), nsName, token, useHttps)));
        }

        /// <remarks/>
        public void ClearServiceDeskIncidentsForIPPhone(IPPhone iPPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearServiceDeskIncidentsForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
        }

        /// <remarks/>
        public void ClearServiceDeskIncidentsForIPPhoneById(global::System.Guid iPPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Reads every linked incident before breaking them.
            ServiceDeskIncident[] oldAssociations = GetServiceDeskIncidentsForIPPhoneById(iPPhoneId, nsName, token, useHttps);
            if ((oldAssociations != null) && (oldAssociations.Length > 0)) {
                // With incidents I1 and I2 linked, one BreakAssociation is sent for {I1, I2}.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForIPPhone"), iPPhoneId, ServiceHelper.BuildGuidsFromResources(oldAssociations));
            }
        }

        /// <remarks/>
        public void RemoveServiceDeskIncidentsForIPPhone(ServiceDeskIncident[] serviceDeskIncidents, IPPhone iPPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Converts incident objects to Ids, then relies on the ById overload's null and empty
            // checks.
            RemoveServiceDeskIncidentsForIPPhoneById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), iPPhone.Id, nsName, token, useHttps);
        }

        /// <remarks/>
        public void RemoveServiceDeskIncidentsForIPPhoneById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid iPPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // No call is sent for a null or empty id array.
            if ((serviceDeskIncidentsIds != null) && (serviceDeskIncidentsIds.Length > 0)) {
                // Breaks only the listed incidents; duplicates or unlinked Ids in the array are
                // passed through unchanged.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForIPPhone"), iPPhoneId, serviceDeskIncidentsIds);
            }
        }

        /// <remarks/>
        public void SetServiceDeskIncidentsForIPPhone(IPPhone iPPhone, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Single incident; afterwards it is the only incident linked to the phone.
            SetServiceDeskIncidentsForIPPhoneById(iPPhone.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        /// <remarks/>
        public void SetServiceDeskIncidentsForIPPhoneById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clears all incidents first: I1 and I2 linked, set I3 gives break {I1, I2}, then form
            // {I3}.
            ClearServiceDeskIncidentsForIPPhoneById(parentId, nsName, token, useHttps);
            // Links the one new incident.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForIPPhone"), parentId, new global::System.Guid[] {childId});
        }

        /// <remarks/>
        public InventoryRule GetIsUpgradableForIPPhone(IPPhone iPPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Wrapper returning the single IsUpgradable rule or null.
            return (GetIsUpgradableForIPPhoneById(iPPhone.Id, nsName, token, useHttps));
        }

        /// <remarks/>
        public InventoryRule GetIsUpgradableForIPPhoneById(global::System.Guid iPPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Read through the IsUpgradable association name with InventoryRule as the child type.
            InventoryRule[] childResources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(iPPhoneId, "IsUpgradableForIPPhone", typeof(IPPhone), typeof(InventoryRule), nsName, token, useHttps)));
            // Only the first linked rule is returned.
            if ((childResources.Length > 0)) {
                return childResources[0];
            }
            else {
                return null;
            }
        }

        /// <remarks/>
        public void ClearIsUpgradableForIPPhone(IPPhone iPPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearIsUpgradableForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
        }

        /// <remarks/>
        public void ClearIsUpgradableForIPPhoneById(global::System.Guid iPPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Looks up the current upgradable rule; null skips the break.
            InventoryRule oldAssociation = GetIsUpgradableForIPPhoneById(iPPhoneId, nsName, token, useHttps);
            if (oldAssociation != null) {
                // Breaks the one IsUpgradable link that was found.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForIPPhone"), iPPhoneId, new global::System.Guid[] {oldAssociation.Id});
            }
        }

        /// <remarks/>
        public void SetIsUpgradableForIPPhone(IPPhone iPPhone, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Dereferences iPPhone and isUpgradable for their Ids.
            SetIsUpgradableForIPPhoneById(iPPhone.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        /// <remarks/>
        public void SetIsUpgradableForIPPhoneById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear then form: U1 linked and U2 requested gives break {U1}, then form {U2}.
            ClearIsUpgradableForIPPhoneById(parentId, nsName, token, useHttps);
            // Forms the single new IsUpgradable link.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForIPPhone"), parentId, new global::System.Guid[] {childId});
        }

        /// <remarks/>
        public InventoryRule[] GetDefaultPackagePolicyForIPPhone(IPPhone iPPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Returns an array, unlike the three single-valued InventoryRule getters above.
            return (GetDefaultPackagePolicyForIPPhoneById(iPPhone.Id, nsName, token, useHttps));
        }

        /// <remarks/>
        public InventoryRule[] GetDefaultPackagePolicyForIPPhoneById(global::System.Guid iPPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Multi-valued InventoryRule link: the whole helper result is returned as an
            // InventoryRule[].
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(iPPhoneId, "DefaultPackagePolicyForIPPhone", typeof(IPPhone), typeof(InventoryRule), nsName, token, useHttps)));
        }

        /// <remarks/>
        public void ClearDefaultPackagePolicyForIPPhone(IPPhone iPPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearDefaultPackagePolicyForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
        }

        /// <remarks/>
        public void ClearDefaultPackagePolicyForIPPhoneById(global::System.Guid iPPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Reads every package policy rule linked to the phone.
            InventoryRule[] oldAssociations = GetDefaultPackagePolicyForIPPhoneById(iPPhoneId, nsName, token, useHttps);
            if ((oldAssociations != null) && (oldAssociations.Length > 0)) {
                // All linked policy rules are broken in one call; an empty or null result sends
                // nothing.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForIPPhone"), iPPhoneId, ServiceHelper.BuildGuidsFromResources(oldAssociations));
            }
        }

        /// <remarks/>
        public void RemoveDefaultPackagePolicyForIPPhone(InventoryRule[] defaultPackagePolicy, IPPhone iPPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Converts rule objects to Ids before forwarding.
            RemoveDefaultPackagePolicyForIPPhoneById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), iPPhone.Id, nsName, token, useHttps);
        }

        /// <remarks/>
        public void RemoveDefaultPackagePolicyForIPPhoneById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid iPPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Null or empty ids make this call send nothing.
            if ((defaultPackagePolicyIds != null) && (defaultPackagePolicyIds.Length > 0)) {
                // Unlinks just the given policy rules; others stay linked.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForIPPhone"), iPPhoneId, defaultPackagePolicyIds);
            }
        }

        /// <remarks/>
        public void SetDefaultPackagePolicyForIPPhone(IPPhone iPPhone, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Single rule; it replaces every existing package policy link.
            SetDefaultPackagePolicyForIPPhoneById(iPPhone.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        /// <remarks/>
        public void SetDefaultPackagePolicyForIPPhoneById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clears all policy links first: rules D1 and D2 linked and D3 requested gives break
            // {D1, D2}, then form {D3}.
            ClearDefaultPackagePolicyForIPPhoneById(parentId, nsName, token, useHttps);
            // Links the one new policy rule.
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForIPPhone"), parentId, new global::System.Guid[] {childId});
        }

        /// <remarks/>
        public KVMDevice[] GetKVMDeviceByIds(global::System.Guid[] ids, LorveTra.KVMDeviceDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Passes ids and the fetchDataWith selectors straight to
            // ServiceHelper.GetResourcesById with KVMDevice as the resource type, then casts the
            // result to KVMDevice[]; a result of another array type throws InvalidCastException.
            // How fetchDataWith shapes the returned data is decided inside the helper.
            return ((KVMDevice[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(KVMDevice), nsName, token, useHttps)));
        }
    }
}

#pragma warning restore 1591
