/*
 * Reads and rewrites the links between a TARSoftwareInstallationFile resource and its related
 * resources: a software installation type, service desk changes, problems and incidents, and
 * several inventory rules. Each public method gets a resource model service from
 * ServiceHelper.GetService, using the namespace name, the proxy security token and the HTTPS flag
 * passed in on every call. Each relation is named by a string. Reads pass that string to
 * ServiceHelper.GetAssociatedResourcesForParent with the parent and child types, and writes turn
 * it into a relation GUID with EnumHelper.GetGuidForEnum before calling BreakAssociation or
 * FormAssociation on the file's Id. Entity overloads only unwrap Id values and forward to the ById
 * variants. Every ById Set method shown runs its Clear before FormAssociation, so it replaces the
 * existing links.
 */
namespace LorveTra {
    using global::System;
    
    public partial class ResourceService {
        
        /// <summary>
        /// Unlinks the software installation type attached to the file, if there is one. It looks
        /// up the current link first because BreakAssociation needs the child's Id. When the lookup
        /// returns null, no call is sent to the service.
        /// </summary>
        public void ClearSoftwareInstallationTypeForTARSoftwareInstallationFileById(global::System.Guid tARSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The service is acquired before the lookup, but it is only used when a linked type is
            // found.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            SoftwareInstallationType associatedResource = GetSoftwareInstallationTypeForTARSoftwareInstallationFileById(tARSoftwareInstallationFileId, nsName, token, useHttps);
            if ((associatedResource != null)) {
                // BreakAssociation takes an array of child ids, so the single linked id is wrapped
                // in a one-element array.
                global::System.Guid[] guids = new global::System.Guid[] {
                        associatedResource.Id};
                // The relation GUID is resolved from its name on every call, so this string must
                // stay identical to the one used by the matching Set method, or the two would act
                // on different relations.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForTARSoftwareInstallationFile"), tARSoftwareInstallationFileId, guids);
            }
        }
        
        /// <summary>
        /// Reads Id from both arguments, so a null file or a null type throws
        /// NullReferenceException before any service call.
        /// </summary>
        public void SetSoftwareInstallationTypeForTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, SoftwareInstallationType softwareInstallationType, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            SetSoftwareInstallationTypeForTARSoftwareInstallationFileById(tARSoftwareInstallationFile.Id, softwareInstallationType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the file's software installation type with childId. For example, if type T1 is
        /// linked and this is called with T2, the Clear call breaks T1 and then T2 is formed. If
        /// nothing is linked, Clear sends nothing and only the form call reaches the service.
        /// </summary>
        public void SetSoftwareInstallationTypeForTARSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear must run first; otherwise the previously linked type would remain next to the
            // new one. If Clear throws, no new link is formed. If FormAssociation below throws,
            // the old link is already broken and the file has no type.
            ClearSoftwareInstallationTypeForTARSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            global::System.Guid[] guids1 = new global::System.Guid[] {
                    childId};
            // parentId is the file's Id, and the array holds the single new child.
            service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForTARSoftwareInstallationFile"), parentId, guids1);
        }
        
        /// <summary>
        /// Returns every service desk change linked to the file under this relation, by forwarding
        /// the entity's Id.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetServiceDeskChangesAffectingResourceForTARSoftwareInstallationFileById(tARSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForTARSoftwareInstallationFileById(global::System.Guid tARSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // ServiceHelper returns a general result that is cast to ServiceDeskChange[]. The
            // parent and child types passed with the relation name tell it which kinds of resource
            // the relation joins.
            ServiceDeskChange[] serviceDeskChangesAffectingResourcesForResource = ((ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(tARSoftwareInstallationFileId, "ServiceDeskChangesAffectingResourceForTARSoftwareInstallationFile", typeof(TARSoftwareInstallationFile), typeof(ServiceDeskChange), nsName, token, useHttps)));
         // The array is returned as the cast produced it, so callers check it for null and empty,
         // as the Clear method below does.
         return serviceDeskChangesAffectingResourcesForResource;
        }
        
        /// <summary>
        /// Unwraps the file's Id, so a null file throws before any remote work.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearServiceDeskChangesAffectingResourceForTARSoftwareInstallationFileById(tARSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlinks all service desk changes from the file in one BreakAssociation call. It reads
        /// the current set, turns the resources into ids with BuildGuidsFromResources, and breaks
        /// them together. For example, with changes C1 and C2 linked, one call breaks both.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForTARSoftwareInstallationFileById(global::System.Guid tARSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] serviceDeskChangesAffectingResourcesForResource = GetServiceDeskChangesAffectingResourceForTARSoftwareInstallationFileById(tARSoftwareInstallationFileId, nsName, token, useHttps);
            // Skips the remote call on a null or empty result, so BreakAssociation is never sent
            // an empty id list.
            if (((serviceDeskChangesAffectingResourcesForResource != null) 
                        && (serviceDeskChangesAffectingResourcesForResource.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForTARSoftwareInstallationFile"), tARSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResourcesForResource));
            }
        }
        
        /// <summary>
        /// Unlinks only the given changes and leaves other linked changes in place. The resources
        /// are reduced to their ids before forwarding.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForTARSoftwareInstallationFile(ServiceDeskChange[] serviceDeskChangesAffectingResource, TARSoftwareInstallationFile tARSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            RemoveServiceDeskChangesAffectingResourceForTARSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), tARSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the listed change ids from the file without first reading what is linked, so the
        /// ids reach the service exactly as given. A null or empty list makes the method do nothing
        /// beyond acquiring the service.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForTARSoftwareInstallationFileById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid tARSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The same null-and-empty guard as in Clear keeps an empty id array from being sent.
            if (((serviceDeskChangesAffectingResourceIds != null) 
                        && (serviceDeskChangesAffectingResourceIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForTARSoftwareInstallationFile"), tARSoftwareInstallationFileId, serviceDeskChangesAffectingResourceIds);
            }
        }
        
        /// <summary>
        /// Although this relation can hold many changes, this replaces all of them with the one
        /// given change.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            SetServiceDeskChangesAffectingResourceForTARSoftwareInstallationFileById(tARSoftwareInstallationFile.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear removes every existing change link before childId is formed, so calling this with
        /// C1 and then with C2 leaves only C2 linked. This makes Set a replacement, not an
        /// addition; Remove is the way to take out individual changes.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForTARSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The order matters: forming first and clearing afterwards would read back the new
            // link and break it too.
            ClearServiceDeskChangesAffectingResourceForTARSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            global::System.Guid[] guids1 = new global::System.Guid[] {
                    childId};
            // Forms a single link, because the id array holds only childId.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForTARSoftwareInstallationFile"), parentId, guids1);
        }
        
        /// <summary>
        /// Returns the service desk problems linked to the file, by forwarding its Id.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetServiceDeskProblemsForTARSoftwareInstallationFileById(tARSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        public ServiceDeskProblem[] GetServiceDeskProblemsForTARSoftwareInstallationFileById(global::System.Guid tARSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Casts the ServiceHelper result to ServiceDeskProblem[]. The relation name and the
            // two types select which linked resources are returned.
            ServiceDeskProblem[] serviceDeskProblemsForResources = ((ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(tARSoftwareInstallationFileId, "ServiceDeskProblemsForTARSoftwareInstallationFile", typeof(TARSoftwareInstallationFile), typeof(ServiceDeskProblem), nsName, token, useHttps)));
         // Returned unchanged; a null or empty array means no problems are linked, and the Clear
         // method handles both cases.
         return serviceDeskProblemsForResources;
        }
        
        public void ClearServiceDeskProblemsForTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearServiceDeskProblemsForTARSoftwareInstallationFileById(tARSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks every problem link of the file in one call, using ids built from the current set.
        /// With problems P1, P2 and P3 linked, the single BreakAssociation call receives three ids.
        /// </summary>
        public void ClearServiceDeskProblemsForTARSoftwareInstallationFileById(global::System.Guid tARSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] serviceDeskProblemsForResources = GetServiceDeskProblemsForTARSoftwareInstallationFileById(tARSoftwareInstallationFileId, nsName, token, useHttps);
            // With no linked problems the service is not called at all.
            if (((serviceDeskProblemsForResources != null) 
                        && (serviceDeskProblemsForResources.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForTARSoftwareInstallationFile"), tARSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblemsForResources));
            }
        }
        
        /// <summary>
        /// Removes only the given problems from the file; others stay linked.
        /// </summary>
        public void RemoveServiceDeskProblemsForTARSoftwareInstallationFile(ServiceDeskProblem[] serviceDeskProblems, TARSoftwareInstallationFile tARSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            RemoveServiceDeskProblemsForTARSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), tARSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks just the supplied problem ids from the file. This method does not check that they
        /// are currently linked.
        /// </summary>
        public void RemoveServiceDeskProblemsForTARSoftwareInstallationFileById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid tARSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (((serviceDeskProblemsIds != null) 
                        && (serviceDeskProblemsIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForTARSoftwareInstallationFile"), tARSoftwareInstallationFileId, serviceDeskProblemsIds);
            }
        }
        
        public void SetServiceDeskProblemsForTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            SetServiceDeskProblemsForTARSoftwareInstallationFileById(tARSoftwareInstallationFile.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces all linked problems with childId: Clear breaks the whole current set, and then
        /// one link is formed. If FormAssociation throws, the earlier problem links are already
        /// gone.
        /// </summary>
        public void SetServiceDeskProblemsForTARSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Must come before FormAssociation; in the other order the new link would be part of
            // the set that Clear reads and breaks.
            ClearServiceDeskProblemsForTARSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            global::System.Guid[] guids1 = new global::System.Guid[] {
                    childId};
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForTARSoftwareInstallationFile"), parentId, guids1);
        }
        
        /// <summary>
        /// Returns the inventory rule linked to the file under the installed-check relation, by
        /// forwarding its Id.
        /// </summary>
        public InventoryRule GetIsInstalledForTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetIsInstalledForTARSoftwareInstallationFileById(tARSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        public InventoryRule GetIsInstalledForTARSoftwareInstallationFileById(global::System.Guid tARSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // This relation is treated as single-valued. ServiceHelper yields an array, and the
            // method returns its first element, or null when the array is empty.
            InventoryRule[] associatedResources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(tARSoftwareInstallationFileId, "IsInstalledForTARSoftwareInstallationFile", typeof(TARSoftwareInstallationFile), typeof(InventoryRule), nsName, token, useHttps)));
            // If more than one rule is linked, only the first is returned. The Clear method below
            // therefore breaks only that first rule.
            if ((associatedResources.Length > 0)) {
                return associatedResources[0];
            }
            return null;
        }
        
        public void ClearIsInstalledForTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearIsInstalledForTARSoftwareInstallationFileById(tARSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the link to the rule the getter reports. A null from the getter means nothing is
        /// linked, and no call is made.
        /// </summary>
        public void ClearIsInstalledForTARSoftwareInstallationFileById(global::System.Guid tARSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule associatedResource = GetIsInstalledForTARSoftwareInstallationFileById(tARSoftwareInstallationFileId, nsName, token, useHttps);
            if ((associatedResource != null)) {
                // The single rule id is wrapped in an array, which is the form BreakAssociation
                // takes.
                global::System.Guid[] guids = new global::System.Guid[] {
                        associatedResource.Id};
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForTARSoftwareInstallationFile"), tARSoftwareInstallationFileId, guids);
            }
        }
        
        /// <summary>
        /// Unwraps both Ids; a null file or null rule throws NullReferenceException before any
        /// service call.
        /// </summary>
        public void SetIsInstalledForTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            SetIsInstalledForTARSoftwareInstallationFileById(tARSoftwareInstallationFile.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the installed-check rule. For example, with rule R1 linked, calling this with
        /// R2 breaks R1 and then forms R2. With no rule linked, only the form call is made.
        /// </summary>
        public void SetIsInstalledForTARSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Runs before forming, so the file is not left with both the old rule and the new one
            // on this relation.
            ClearIsInstalledForTARSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            global::System.Guid[] guids1 = new global::System.Guid[] {
                    childId};
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForTARSoftwareInstallationFile"), parentId, guids1);
        }
        
        /// <summary>
        /// Returns the inventory rule linked under the applicability relation, by forwarding the
        /// file's Id.
        /// </summary>
        public InventoryRule GetIsApplicableForTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetIsApplicableForTARSoftwareInstallationFileById(tARSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        public InventoryRule GetIsApplicableForTARSoftwareInstallationFileById(global::System.Guid tARSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Returns the first element of the ServiceHelper result, or null when the array has no
            // elements.
            InventoryRule[] associatedResources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(tARSoftwareInstallationFileId, "IsApplicableForTARSoftwareInstallationFile", typeof(TARSoftwareInstallationFile), typeof(InventoryRule), nsName, token, useHttps)));
            if ((associatedResources.Length > 0)) {
                return associatedResources[0];
            }
            return null;
        }
        
        public void ClearIsApplicableForTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearIsApplicableForTARSoftwareInstallationFileById(tARSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the single applicability link that the getter finds. If the getter returns null,
        /// the service is left untouched.
        /// </summary>
        public void ClearIsApplicableForTARSoftwareInstallationFileById(global::System.Guid tARSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule associatedResource = GetIsApplicableForTARSoftwareInstallationFileById(tARSoftwareInstallationFileId, nsName, token, useHttps);
            // Guards against the empty case, in which the getter returned null.
            if ((associatedResource != null)) {
                global::System.Guid[] guids = new global::System.Guid[] {
                        associatedResource.Id};
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForTARSoftwareInstallationFile"), tARSoftwareInstallationFileId, guids);
            }
        }
        
        /// <summary>
        /// Forwards the file's Id and the rule's Id to the ById variant.
        /// </summary>
        public void SetIsApplicableForTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            SetIsApplicableForTARSoftwareInstallationFileById(tARSoftwareInstallationFile.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the applicability rule: Clear breaks the current one, and FormAssociation links
        /// childId. If Clear throws, nothing new is linked.
        /// </summary>
        public void SetIsApplicableForTARSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsApplicableForTARSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            global::System.Guid[] guids1 = new global::System.Guid[] {
                    childId};
            // Uses the same relation name as Clear, so both calls act on the same relation.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForTARSoftwareInstallationFile"), parentId, guids1);
        }
        
        /// <summary>
        /// Returns the service desk incidents linked to the file, by forwarding its Id.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetServiceDeskIncidentsForTARSoftwareInstallationFileById(tARSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        public ServiceDeskIncident[] GetServiceDeskIncidentsForTARSoftwareInstallationFileById(global::System.Guid tARSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Casts the general ServiceHelper result to ServiceDeskIncident[] for this relation.
            ServiceDeskIncident[] serviceDeskIncidentsForResources = ((ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(tARSoftwareInstallationFileId, "ServiceDeskIncidentsForTARSoftwareInstallationFile", typeof(TARSoftwareInstallationFile), typeof(ServiceDeskIncident), nsName, token, useHttps)));
         // May be null or empty; the Clear method below guards against both before calling the
         // service.
         return serviceDeskIncidentsForResources;
        }
        
        public void ClearServiceDeskIncidentsForTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearServiceDeskIncidentsForTARSoftwareInstallationFileById(tARSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks every incident link in one call, using ids built from the resources currently
        /// linked. With incidents I1 and I2 linked, both ids are sent together.
        /// </summary>
        public void ClearServiceDeskIncidentsForTARSoftwareInstallationFileById(global::System.Guid tARSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] serviceDeskIncidentsForResources = GetServiceDeskIncidentsForTARSoftwareInstallationFileById(tARSoftwareInstallationFileId, nsName, token, useHttps);
            // No linked incidents means no BreakAssociation call.
            if (((serviceDeskIncidentsForResources != null) 
                        && (serviceDeskIncidentsForResources.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForTARSoftwareInstallationFile"), tARSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidentsForResources));
            }
        }
        
        /// <summary>
        /// Removes just the given incidents from the file and leaves the rest linked.
        /// </summary>
        public void RemoveServiceDeskIncidentsForTARSoftwareInstallationFile(ServiceDeskIncident[] serviceDeskIncidents, TARSoftwareInstallationFile tARSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            RemoveServiceDeskIncidentsForTARSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), tARSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the supplied incident ids directly, without first reading the current links.
        /// </summary>
        public void RemoveServiceDeskIncidentsForTARSoftwareInstallationFileById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid tARSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Null or empty input leaves the method with nothing to do after acquiring the
            // service.
            if (((serviceDeskIncidentsIds != null) 
                        && (serviceDeskIncidentsIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForTARSoftwareInstallationFile"), tARSoftwareInstallationFileId, serviceDeskIncidentsIds);
            }
        }
        
        /// <summary>
        /// Replaces rather than adds: after this call the only incident linked through this method
        /// is the given one.
        /// </summary>
        public void SetServiceDeskIncidentsForTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            SetServiceDeskIncidentsForTARSoftwareInstallationFileById(tARSoftwareInstallationFile.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears every linked incident and then forms one link to childId. For example, with I1
        /// and I2 linked, calling this with I3 breaks I1 and I2 and then forms I3.
        /// </summary>
        public void SetServiceDeskIncidentsForTARSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskIncidentsForTARSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            global::System.Guid[] guids1 = new global::System.Guid[] {
                    childId};
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForTARSoftwareInstallationFile"), parentId, guids1);
        }
        
        /// <summary>
        /// Returns the inventory rule linked under the upgradability relation, by forwarding the
        /// file's Id.
        /// </summary>
        public InventoryRule GetIsUpgradableForTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetIsUpgradableForTARSoftwareInstallationFileById(tARSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        public InventoryRule GetIsUpgradableForTARSoftwareInstallationFileById(global::System.Guid tARSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Treated as single-valued: returns the first element of the result array, or null if
            // the array is empty.
            InventoryRule[] associatedResources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(tARSoftwareInstallationFileId, "IsUpgradableForTARSoftwareInstallationFile", typeof(TARSoftwareInstallationFile), typeof(InventoryRule), nsName, token, useHttps)));
            if ((associatedResources.Length > 0)) {
                return associatedResources[0];
            }
            return null;
        }
        
        public void ClearIsUpgradableForTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearIsUpgradableForTARSoftwareInstallationFileById(tARSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the single upgradability link, if there is one. Any extra rules beyond the first
        /// one the getter returns stay linked.
        /// </summary>
        public void ClearIsUpgradableForTARSoftwareInstallationFileById(global::System.Guid tARSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule associatedResource = GetIsUpgradableForTARSoftwareInstallationFileById(tARSoftwareInstallationFileId, nsName, token, useHttps);
            // A null from the getter means nothing is linked, so no service call is made.
            if ((associatedResource != null)) {
                global::System.Guid[] guids = new global::System.Guid[] {
                        associatedResource.Id};
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForTARSoftwareInstallationFile"), tARSoftwareInstallationFileId, guids);
            }
        }
        
        /// <summary>
        /// Unwraps both Ids; a null argument throws before any remote call.
        /// </summary>
        public void SetIsUpgradableForTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            SetIsUpgradableForTARSoftwareInstallationFileById(tARSoftwareInstallationFile.Id, isUpgradable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the upgradability rule. Clear breaks the old rule first, so that only childId
        /// is formed on this relation. If FormAssociation throws after Clear succeeds, the file has
        /// no upgradability rule.
        /// </summary>
        public void SetIsUpgradableForTARSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsUpgradableForTARSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            global::System.Guid[] guids1 = new global::System.Guid[] {
                    childId};
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForTARSoftwareInstallationFile"), parentId, guids1);
        }
        
        /// <summary>
        /// Returns every inventory rule linked under the default package policy relation. Unlike
        /// the three single-rule relations above, this one is read and returned as a full array.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetDefaultPackagePolicyForTARSoftwareInstallationFileById(tARSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        public InventoryRule[] GetDefaultPackagePolicyForTARSoftwareInstallationFileById(global::System.Guid tARSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The cast result is returned as-is, so it may be null or empty for a file with no
            // policy rules.
            InventoryRule[] defaultPackagePolicyForResources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(tARSoftwareInstallationFileId, "DefaultPackagePolicyForTARSoftwareInstallationFile", typeof(TARSoftwareInstallationFile), typeof(InventoryRule), nsName, token, useHttps)));
         return defaultPackagePolicyForResources;
        }
        
        public void ClearDefaultPackagePolicyForTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearDefaultPackagePolicyForTARSoftwareInstallationFileById(tARSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks all linked default policy rules at once, using ids built from the current set.
        /// With rules R1 and R2 linked, both go in one BreakAssociation call.
        /// </summary>
        public void ClearDefaultPackagePolicyForTARSoftwareInstallationFileById(global::System.Guid tARSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] defaultPackagePolicyForResources = GetDefaultPackagePolicyForTARSoftwareInstallationFileById(tARSoftwareInstallationFileId, nsName, token, useHttps);
            // Skips the service when the set is null or empty.
            if (((defaultPackagePolicyForResources != null) 
                        && (defaultPackagePolicyForResources.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForTARSoftwareInstallationFile"), tARSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicyForResources));
            }
        }
        
        /// <summary>
        /// Removes only the given rules from the file's default policy links.
        /// </summary>
        public void RemoveDefaultPackagePolicyForTARSoftwareInstallationFile(InventoryRule[] defaultPackagePolicy, TARSoftwareInstallationFile tARSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            RemoveDefaultPackagePolicyForTARSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), tARSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the supplied rule ids without reading the current links first. Ids that are not
        /// linked are still passed to the service.
        /// </summary>
        public void RemoveDefaultPackagePolicyForTARSoftwareInstallationFileById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid tARSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The guard avoids sending a null or empty id array.
            if (((defaultPackagePolicyIds != null) 
                        && (defaultPackagePolicyIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForTARSoftwareInstallationFile"), tARSoftwareInstallationFileId, defaultPackagePolicyIds);
            }
        }
        
        public void SetDefaultPackagePolicyForTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Unwraps both Ids and forwards them to the ById variant; a null file or null rule
            // throws NullReferenceException before any service call.
            SetDefaultPackagePolicyForTARSoftwareInstallationFileById(tARSoftwareInstallationFile.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
    }
}
