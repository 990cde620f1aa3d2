/*
 * Reads and changes the links between a software package and its service desk problems, service
 * desk incidents and inventory rules, and fetches, saves and deletes software products and the
 * software components they contain. Most operations come as a pair: the form taking domain objects
 * only unwraps their Id, and the ById form does the work against the resource model service
 * returned by ServiceHelper.GetService for the given namespace name, token and HTTPS flag. Each
 * link kind is named by one string that is both passed to ServiceHelper and turned into a GUID by
 * EnumHelper.GetGuidForEnum, so the spellings inside each group must match. Set calls clear the
 * existing links before forming the new one, and Clear calls read the current links before
 * breaking them, so one Set costs several remote round trips. Saving a product first creates the
 * resource when its Id is empty, then sends only the data classes that are new or dirty.
 */
namespace LorveTra {
    
    
    public partial class ResourceService {
        
        /// <summary>
        /// Returns every problem linked to the package under the
        /// ServiceDeskProblemsForSoftwarePackage link. The helper's result is cast to a typed
        /// array, which ClearServiceDeskProblemsForSoftwarePackageById uses to learn which links to
        /// break.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwarePackageById(global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((ServiceDeskProblem[])(LorveTra.ServiceHelper.GetAssociatedResourcesForParent(softwarePackageId, "ServiceDeskProblemsForSoftwarePackage", typeof(SoftwarePackage), typeof(ServiceDeskProblem), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Only the package's Id is used, so a null package throws a NullReferenceException before
        /// any remote call is made.
        /// </summary>
        public void ClearServiceDeskProblemsForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearServiceDeskProblemsForSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlinks every problem currently attached to the package in a single BreakAssociation
        /// call. The current list has to be read first because BreakAssociation takes explicit
        /// child ids; for example, three linked problems become a three-GUID array through
        /// BuildGuidsFromResources.
        /// </summary>
        public void ClearServiceDeskProblemsForSoftwarePackageById(global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelSvc = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] resources = this.GetServiceDeskProblemsForSoftwarePackageById(softwarePackageId, nsName, token, useHttps);
            // A null or empty lookup result means nothing is linked, so the break call is skipped
            // rather than sent with an empty id list.
            if (((resources != null) 
                        && (resources.Length > 0))) {
                resourceModelSvc.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwarePackage"), softwarePackageId, LorveTra.ServiceHelper.BuildGuidsFromResources(resources));
            }
        }
        
        /// <summary>
        /// Breaks only the links to the given problems and leaves any other linked problems in
        /// place; the objects are reduced to their ids before the ById form is called.
        /// </summary>
        public void RemoveServiceDeskProblemsForSoftwarePackage(ServiceDeskProblem[] serviceDeskProblems, SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveServiceDeskProblemsForSoftwarePackageById(LorveTra.ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), softwarePackage.Id, nsName, token, useHttps);
        }
        
        public void RemoveServiceDeskProblemsForSoftwarePackageById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelSvc = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array makes the method do nothing remote, although the service
            // proxy has already been obtained above.
            if (((serviceDeskProblemsIds != null) 
                        && (serviceDeskProblemsIds.Length > 0))) {
                resourceModelSvc.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwarePackage"), softwarePackageId, serviceDeskProblemsIds);
            }
        }
        
        /// <summary>
        /// The single problem passed here becomes the package's whole problem list, not an addition
        /// to it, because the ById form clears first.
        /// </summary>
        public void SetServiceDeskProblemsForSoftwarePackage(SoftwarePackage softwarePackage, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetServiceDeskProblemsForSoftwarePackageById(softwarePackage.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Makes childId the only problem this call leaves linked to parentId. Its existing links
        /// are removed first and the new one is formed afterwards.
        /// </summary>
        public void SetServiceDeskProblemsForSoftwarePackageById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelSvc = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing must come before FormAssociation, or the new problem would be added to the
            // previous set instead of replacing it. If clearing throws, the new link is never
            // formed.
            this.ClearServiceDeskProblemsForSoftwarePackageById(parentId, nsName, token, useHttps);
            resourceModelSvc.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwarePackage"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// The package is reduced to its Id; a null package throws before the lookup.
        /// </summary>
        public InventoryRule GetIsInstalledForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetIsInstalledForSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the inventory rule linked as IsInstalled and treats the link as holding at most
        /// one rule. With several linked rules only the first element the helper returns is given
        /// back, and with none the result is null.
        /// </summary>
        public InventoryRule GetIsInstalledForSoftwarePackageById(global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            InventoryRule[] resources = ((InventoryRule[])(LorveTra.ServiceHelper.GetAssociatedResourcesForParent(softwarePackageId, "IsInstalledForSoftwarePackage", typeof(SoftwarePackage), typeof(InventoryRule), nsName, token, useHttps)));
            if (resources.Length > 0) {
                return resources[0];
            }
            return null;
        }
        
        /// <summary>
        /// Delegates to the ById form with the package's Id.
        /// </summary>
        public void ClearIsInstalledForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearIsInstalledForSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the IsInstalled link if the lookup finds a rule; a null lookup result means there
        /// is nothing to unlink. Only the rule that the lookup returns, the first one, is unlinked.
        /// </summary>
        public void ClearIsInstalledForSoftwarePackageById(global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelSvc = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule resource = this.GetIsInstalledForSoftwarePackageById(softwarePackageId, nsName, token, useHttps);
            if ((resource != null)) {
                resourceModelSvc.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("IsInstalledForSoftwarePackage"), softwarePackageId, new global::System.Guid[] {
                            resource.Id});
            }
        }
        
        /// <summary>
        /// Both objects are reduced to their Ids, so neither may be null.
        /// </summary>
        public void SetIsInstalledForSoftwarePackage(SoftwarePackage softwarePackage, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetIsInstalledForSoftwarePackageById(softwarePackage.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the package's IsInstalled rule with childId. The old rule is unlinked through
        /// ClearIsInstalledForSoftwarePackageById before FormAssociation adds the new one, so the
        /// package does not end up pointing at two rules after one Set.
        /// </summary>
        public void SetIsInstalledForSoftwarePackageById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelSvc = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsInstalledForSoftwarePackageById(parentId, nsName, token, useHttps);
            resourceModelSvc.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("IsInstalledForSoftwarePackage"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Delegates to the ById form with the package's Id.
        /// </summary>
        public InventoryRule GetIsApplicableForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetIsApplicableForSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same single-valued pattern as IsInstalled, for the IsApplicableForSoftwarePackage link:
        /// the first linked rule, or null when none is linked.
        /// </summary>
        public InventoryRule GetIsApplicableForSoftwarePackageById(global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            InventoryRule[] resources = ((InventoryRule[])(LorveTra.ServiceHelper.GetAssociatedResourcesForParent(softwarePackageId, "IsApplicableForSoftwarePackage", typeof(SoftwarePackage), typeof(InventoryRule), nsName, token, useHttps)));
            if (resources.Length > 0) {
                return resources[0];
            }
            return null;
        }
        
        public void ClearIsApplicableForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearIsApplicableForSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlinks the current IsApplicable rule when one exists; with no linked rule the break
        /// call is skipped.
        /// </summary>
        public void ClearIsApplicableForSoftwarePackageById(global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelSvc = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule resource = this.GetIsApplicableForSoftwarePackageById(softwarePackageId, nsName, token, useHttps);
            if ((resource != null)) {
                resourceModelSvc.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("IsApplicableForSoftwarePackage"), softwarePackageId, new global::System.Guid[] {
                            resource.Id});
            }
        }
        
        /// <summary>
        /// Both objects are reduced to their Ids before the ById form runs.
        /// </summary>
        public void SetIsApplicableForSoftwarePackage(SoftwarePackage softwarePackage, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetIsApplicableForSoftwarePackageById(softwarePackage.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear-then-form keeps the IsApplicable link single-valued: the previous rule is unlinked
        /// before childId is linked.
        /// </summary>
        public void SetIsApplicableForSoftwarePackageById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelSvc = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsApplicableForSoftwarePackageById(parentId, nsName, token, useHttps);
            resourceModelSvc.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("IsApplicableForSoftwarePackage"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Delegates to the ById form with the package's Id.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetServiceDeskIncidentsForSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns every incident linked to the package under
        /// ServiceDeskIncidentsForSoftwarePackage; this is a many-valued link, so the whole array
        /// is returned rather than its first element.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwarePackageById(global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((ServiceDeskIncident[])(LorveTra.ServiceHelper.GetAssociatedResourcesForParent(softwarePackageId, "ServiceDeskIncidentsForSoftwarePackage", typeof(SoftwarePackage), typeof(ServiceDeskIncident), nsName, token, useHttps)));
        }
        
        public void ClearServiceDeskIncidentsForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearServiceDeskIncidentsForSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads all currently linked incidents and breaks every one of those links in one call,
        /// skipping the call when the lookup gives null or an empty array.
        /// </summary>
        public void ClearServiceDeskIncidentsForSoftwarePackageById(global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelSvc = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] resources = this.GetServiceDeskIncidentsForSoftwarePackageById(softwarePackageId, nsName, token, useHttps);
            if (((resources != null) 
                        && (resources.Length > 0))) {
                resourceModelSvc.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwarePackage"), softwarePackageId, LorveTra.ServiceHelper.BuildGuidsFromResources(resources));
            }
        }
        
        /// <summary>
        /// Breaks only the given incidents' links; the objects are reduced to ids before the ById
        /// form is called.
        /// </summary>
        public void RemoveServiceDeskIncidentsForSoftwarePackage(ServiceDeskIncident[] serviceDeskIncidents, SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveServiceDeskIncidentsForSoftwarePackageById(LorveTra.ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), softwarePackage.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Null or empty input leaves the links untouched and sends nothing to the service.
        /// </summary>
        public void RemoveServiceDeskIncidentsForSoftwarePackageById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelSvc = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            if (((serviceDeskIncidentsIds != null) 
                        && (serviceDeskIncidentsIds.Length > 0))) {
                resourceModelSvc.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwarePackage"), softwarePackageId, serviceDeskIncidentsIds);
            }
        }
        
        /// <summary>
        /// The one incident passed becomes the package's entire incident list, since the ById form
        /// clears first.
        /// </summary>
        public void SetServiceDeskIncidentsForSoftwarePackage(SoftwarePackage softwarePackage, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetServiceDeskIncidentsForSoftwarePackageById(softwarePackage.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces all incident links with the single childId: the existing incidents are unlinked
        /// first, then the new link is formed.
        /// </summary>
        public void SetServiceDeskIncidentsForSoftwarePackageById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelSvc = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskIncidentsForSoftwarePackageById(parentId, nsName, token, useHttps);
            resourceModelSvc.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwarePackage"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Delegates to the ById form with the package's Id.
        /// </summary>
        public InventoryRule GetIsUpgradableForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetIsUpgradableForSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Single-valued read for the IsUpgradableForSoftwarePackage link: the first rule in the
        /// helper's result, or null when none is linked.
        /// </summary>
        public InventoryRule GetIsUpgradableForSoftwarePackageById(global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            InventoryRule[] resources = ((InventoryRule[])(LorveTra.ServiceHelper.GetAssociatedResourcesForParent(softwarePackageId, "IsUpgradableForSoftwarePackage", typeof(SoftwarePackage), typeof(InventoryRule), nsName, token, useHttps)));
            if (resources.Length > 0) {
                return resources[0];
            }
            return null;
        }
        
        /// <summary>
        /// Delegates to the ById form with the package's Id.
        /// </summary>
        public void ClearIsUpgradableForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearIsUpgradableForSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlinks the current IsUpgradable rule if the lookup returns one.
        /// </summary>
        public void ClearIsUpgradableForSoftwarePackageById(global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelSvc = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule resource = this.GetIsUpgradableForSoftwarePackageById(softwarePackageId, nsName, token, useHttps);
            if ((resource != null)) {
                resourceModelSvc.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("IsUpgradableForSoftwarePackage"), softwarePackageId, new global::System.Guid[] {
                            resource.Id});
            }
        }
        
        /// <summary>
        /// Both objects are reduced to their Ids before the ById form runs.
        /// </summary>
        public void SetIsUpgradableForSoftwarePackage(SoftwarePackage softwarePackage, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetIsUpgradableForSoftwarePackageById(softwarePackage.Id, isUpgradable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the old IsUpgradable rule before linking childId, so one Set leaves a single rule
        /// behind.
        /// </summary>
        public void SetIsUpgradableForSoftwarePackageById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelSvc = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsUpgradableForSoftwarePackageById(parentId, nsName, token, useHttps);
            resourceModelSvc.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("IsUpgradableForSoftwarePackage"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Delegates to the ById form with the package's Id.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetDefaultPackagePolicyForSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlike the other inventory-rule links of a package,
        /// DefaultPackagePolicyForSoftwarePackage is read as an array, and every linked rule is
        /// returned.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForSoftwarePackageById(global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((InventoryRule[])(LorveTra.ServiceHelper.GetAssociatedResourcesForParent(softwarePackageId, "DefaultPackagePolicyForSoftwarePackage", typeof(SoftwarePackage), typeof(InventoryRule), nsName, token, useHttps)));
        }
        
        public void ClearDefaultPackagePolicyForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearDefaultPackagePolicyForSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the links to all currently linked default policy rules in one call; with none
        /// linked, the call is skipped.
        /// </summary>
        public void ClearDefaultPackagePolicyForSoftwarePackageById(global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelSvc = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] resources = this.GetDefaultPackagePolicyForSoftwarePackageById(softwarePackageId, nsName, token, useHttps);
            if (((resources != null) 
                        && (resources.Length > 0))) {
                resourceModelSvc.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwarePackage"), softwarePackageId, LorveTra.ServiceHelper.BuildGuidsFromResources(resources));
            }
        }
        
        /// <summary>
        /// Unlinks only the listed rules, reduced to ids, and leaves any other default policy rules
        /// linked.
        /// </summary>
        public void RemoveDefaultPackagePolicyForSoftwarePackage(InventoryRule[] defaultPackagePolicy, SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveDefaultPackagePolicyForSoftwarePackageById(LorveTra.ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), softwarePackage.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// A null or empty id array makes this method send nothing to the service.
        /// </summary>
        public void RemoveDefaultPackagePolicyForSoftwarePackageById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelSvc = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            if (((defaultPackagePolicyIds != null) 
                        && (defaultPackagePolicyIds.Length > 0))) {
                resourceModelSvc.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwarePackage"), softwarePackageId, defaultPackagePolicyIds);
            }
        }
        
        /// <summary>
        /// Although the link can hold several rules, this Set makes the given rule the only one,
        /// because the ById form clears first.
        /// </summary>
        public void SetDefaultPackagePolicyForSoftwarePackage(SoftwarePackage softwarePackage, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetDefaultPackagePolicyForSoftwarePackageById(softwarePackage.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears all default policy links and then links childId alone; the clear must run first
        /// or the new rule would join the old ones.
        /// </summary>
        public void SetDefaultPackagePolicyForSoftwarePackageById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelSvc = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDefaultPackagePolicyForSoftwarePackageById(parentId, nsName, token, useHttps);
            resourceModelSvc.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwarePackage"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Loads the products whose ids are given. fetchDataWith names the data classes the helper
        /// should fill in alongside the base resource fields.
        /// </summary>
        public SoftwareProduct[] GetSoftwareProductByIds(global::System.Guid[] ids, SoftwareProductDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((SoftwareProduct[])(LorveTra.ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(SoftwareProduct), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Loads every resource of the SoftwareProduct type, filling in the data classes named in
        /// fetchDataWith.
        /// </summary>
        public SoftwareProduct[] GetAllSoftwareProducts(SoftwareProductDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((SoftwareProduct[])(LorveTra.ServiceHelper.GetAllResourcesOfType(typeof(SoftwareProduct), fetchDataWith, nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Writes the product to the resource model service and returns its resource GUID. A
        /// product with an empty Id is created first; then the base data and the chosen data
        /// classes are sent in one SaveResource call.
        /// </summary>
        public global::System.Guid SaveSoftwareProduct(SoftwareProduct softwareProduct, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelSvc = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            bool isNew = false;
            // An empty Id marks a product that has never been saved, and that also forces every
            // non-null data class to be sent below.
            if (softwareProduct.Id.Equals(global::System.Guid.Empty)) {
                isNew = true;
                // CreateResource uses only the name and description; the object it returns
                // supplies the fields the server assigns.
                SoftwareProduct newResource = ((SoftwareProduct)(LorveTra.ServiceHelper.CreateResource(softwareProduct.Name, softwareProduct.Description, typeof(SoftwareProduct), nsName, token, useHttps)));
                // The new Id, owner namespace GUID, creation date and creator are copied onto the
                // caller's object before the resource data is built, so the saved data and the
                // returned GUID refer to the created resource. If SaveResource then fails, the Id
                // is no longer empty, so a retry takes the existing-resource path.
                softwareProduct.SetProtectedInfo("_id", newResource.Id);
                softwareProduct.OwnerNSGUID = newResource.OwnerNSGUID;
                softwareProduct.CreateDate = newResource.CreateDate;
                softwareProduct.CreatedBy = newResource.CreatedBy;
            }
            // Built only after any creation step, so that the resource data carries the real Id
            // rather than an empty GUID.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceData rawResource = LorveTra.ServiceHelper.CreateResourceDataFromResource(softwareProduct);
            global::System.Collections.ArrayList dataClassList = new global::System.Collections.ArrayList();
            // Each of the four data classes is sent only when it is present and either the product
            // is new or that class is flagged dirty. For example, an existing product with only
            // SoftwareImage changed sends one data class, and a new product with
            // DefaultSoftwareProductPackage and SoftwareProductVersion set sends two.
            if ((softwareProduct.DefaultSoftwareProductPackage != null)) {
                if ((isNew || softwareProduct.IsDirty("DefaultSoftwareProductPackage"))) {
                    // The data class's row goes in as a one-row array, tagged with the class name
                    // and the GUID that EnumHelper maps that name to.
                    DefaultSoftwareProductPackage drc = softwareProduct.DefaultSoftwareProductPackage;
                    Alvovio.Workflow.Core.ResourceModelService7.DataClassData drcData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    drcData.DataClassName = "DefaultSoftwareProductPackage";
                    drcData.DataClassGUID = LorveTra.EnumHelper.GetGuidForEnum("DefaultSoftwareProductPackage");
                    drcData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                            drc.MyDataRow};
                    dataClassList.Add(drcData);
                }
            }
            // Same include rule for SoftwareImage: present, and either a new product or flagged
            // dirty.
            if ((softwareProduct.SoftwareImage != null)) {
                if ((isNew || softwareProduct.IsDirty("SoftwareImage"))) {
                    SoftwareImage drc = softwareProduct.SoftwareImage;
                    Alvovio.Workflow.Core.ResourceModelService7.DataClassData drcData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    drcData.DataClassName = "SoftwareImage";
                    drcData.DataClassGUID = LorveTra.EnumHelper.GetGuidForEnum("SoftwareImage");
                    drcData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                            drc.MyDataRow};
                    dataClassList.Add(drcData);
                }
            }
            // Same include rule for SoftwareProductFilter.
            if ((softwareProduct.SoftwareProductFilter != null)) {
                if ((isNew || softwareProduct.IsDirty("SoftwareProductFilter"))) {
                    SoftwareProductFilter drc = softwareProduct.SoftwareProductFilter;
                    Alvovio.Workflow.Core.ResourceModelService7.DataClassData drcData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    drcData.DataClassName = "SoftwareProductFilter";
                    drcData.DataClassGUID = LorveTra.EnumHelper.GetGuidForEnum("SoftwareProductFilter");
                    drcData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                            drc.MyDataRow};
                    dataClassList.Add(drcData);
                }
            }
            // Same include rule for SoftwareProductVersion.
            if ((softwareProduct.SoftwareProductVersion != null)) {
                if ((isNew || softwareProduct.IsDirty("SoftwareProductVersion"))) {
                    SoftwareProductVersion drc = softwareProduct.SoftwareProductVersion;
                    Alvovio.Workflow.Core.ResourceModelService7.DataClassData drcData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    drcData.DataClassName = "SoftwareProductVersion";
                    drcData.DataClassGUID = LorveTra.EnumHelper.GetGuidForEnum("SoftwareProductVersion");
                    drcData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                            drc.MyDataRow};
                    dataClassList.Add(drcData);
                }
            }
            // When no data class qualifies, ClassData becomes an empty array and the save carries
            // no data classes.
            rawResource.ClassData = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])(dataClassList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData))));
            // Any failure from the service is rethrown as a new exception naming the type and the
            // product Id, with the original kept as the inner exception.
            try {
                resourceModelSvc.SaveResource(rawResource);
            }
            catch (global::System.Exception ex) {
                throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "SoftwareProduct", softwareProduct.Id), ex);
            }
            // Dirty flags are reset only after a successful save, so a failed save leaves them set
            // and the same data classes are sent again on retry.
            softwareProduct.ClearDirtyAttributes();
            return rawResource.ResourceGUID;
        }
        
        /// <summary>
        /// The product is reduced to its Id; a null product throws before the delete.
        /// </summary>
        public void DeleteSoftwareProduct(SoftwareProduct softwareProduct, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.DeleteSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Deletes the resource by id in a single DeleteResource call, without first breaking any
        /// of its links.
        /// </summary>
        public void DeleteSoftwareProductById(global::System.Guid softwareProductId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelSvc = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            resourceModelSvc.DeleteResource(softwareProductId);
        }
        
        /// <summary>
        /// Delegates to the ById form with the product's Id.
        /// </summary>
        public SoftwareComponent[] GetSoftwareComponentContainedInSoftwareProduct(SoftwareProduct softwareProduct, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetSoftwareComponentContainedInSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns every component linked to the product under
        /// SoftwareComponentContainedInSoftwareProduct; the product is the parent of the link.
        /// </summary>
        public SoftwareComponent[] GetSoftwareComponentContainedInSoftwareProductById(global::System.Guid softwareProductId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((SoftwareComponent[])(LorveTra.ServiceHelper.GetAssociatedResourcesForParent(softwareProductId, "SoftwareComponentContainedInSoftwareProduct", typeof(SoftwareProduct), typeof(SoftwareComponent), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Delegates to the ById form with the product's Id.
        /// </summary>
        public void ClearSoftwareComponentContainedInSoftwareProduct(SoftwareProduct softwareProduct, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearSoftwareComponentContainedInSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads all linked components and breaks every one of those links in a single call; when
        /// the lookup gives null or an empty array, nothing is sent.
        /// </summary>
        public void ClearSoftwareComponentContainedInSoftwareProductById(global::System.Guid softwareProductId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelSvc = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            SoftwareComponent[] resources = this.GetSoftwareComponentContainedInSoftwareProductById(softwareProductId, nsName, token, useHttps);
            if (((resources != null) 
                        && (resources.Length > 0))) {
                resourceModelSvc.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("SoftwareComponentContainedInSoftwareProduct"), softwareProductId, LorveTra.ServiceHelper.BuildGuidsFromResources(resources));
            }
        }
        
        /// <summary>
        /// Unlinks only the listed components, reduced to their ids, and leaves any other contained
        /// components in place.
        /// </summary>
        public void RemoveSoftwareComponentContainedInSoftwareProduct(SoftwareComponent[] softwareComponent, SoftwareProduct softwareProduct, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveSoftwareComponentContainedInSoftwareProductById(LorveTra.ServiceHelper.BuildGuidsFromResources(softwareComponent), softwareProduct.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// A null or empty id array makes the method send nothing to the service, although the
        /// proxy has already been obtained.
        /// </summary>
        public void RemoveSoftwareComponentContainedInSoftwareProductById(global::System.Guid[] softwareComponentIds, global::System.Guid softwareProductId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelSvc = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            if (((softwareComponentIds != null) 
                        && (softwareComponentIds.Length > 0))) {
                resourceModelSvc.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("SoftwareComponentContainedInSoftwareProduct"), softwareProductId, softwareComponentIds);
            }
        }
    }
}
