namespace LorveTra {
    using global::System;

    #pragma warning disable 1591
    
    /// <remarks>
    ///   This class contains all of the methods to handle a remote invocation of a resource model call
    /// </remarks>
    public partial class ResourceService {
        
        /// <summary>
        ///   Clears the supplier that is currently associated with the specified Catalog.
        /// </summary>
        /// <param name="catalogId">The unique ID of the Catalog that will have its SupplierForCatalog cleared.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void ClearSupplierForCatalogById(global::System.Guid catalogId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelServiceName = ServiceHelper.GetService(nsName, token, useHttps);
            Company parent = this.GetSupplierForCatalogById(catalogId, nsName, token, useHttps);
            if ((parent != null)) {
                // The supplier's id is looked up first because the link is broken by naming both
                // ends. When no supplier is linked, no call is made, so clearing twice does
                // nothing more.
                resourceModelServiceName.BreakAssociation(EnumHelper.GetGuidForEnum("SupplierForCatalog"), catalogId, new global::System.Guid[] {
                        parent.Id});
            }
        }
        /// <summary>
        ///   Sets the supplier for the specified Catalog to the specified supplier.
        ///   Any existing supplier of the specified catalog is cleared
        /// </summary>
        /// <param name="catalog">The Catalog that will have its SupplierForCatalog set.</param><param name="supplier">A Company resource that will be the supplier for the catalog.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void SetSupplierForCatalog(Catalog catalog, Company supplier, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Both catalog and supplier are dereferenced for their ids, so a null argument throws
            // before any remote call.
            this.SetSupplierForCatalogById(catalog.Id, supplier.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Sets the supplier for the specified Catalog to the specified supplier.
        ///   Any existing supplier of the specified catalog is cleared
        /// </summary>
        /// <param name="parentId">The unique ID of the Catalog that will have its SupplierForCatalog set.</param><param name="childId">The unique ID of supplier.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void SetSupplierForCatalogById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // This service is used only for the link call below. The clear step gets its own
            // service through the same helper.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelServiceName = ServiceHelper.GetService(nsName, token, useHttps);
            // The old supplier is cleared before the new one is linked, so the catalog ends with
            // at most this one supplier. The two calls are separate: if the link call below fails,
            // the catalog is left with no supplier.
            this.ClearSupplierForCatalogById(parentId, nsName, token, useHttps);
            resourceModelServiceName.FormAssociation(EnumHelper.GetGuidForEnum("SupplierForCatalog"), parentId, new global::System.Guid[] {
                    childId});
        }
        /// <summary>
        ///   Gets an array of ServiceDeskChanges that are currently associated with the specified Catalog.
        /// </summary>
        /// <param name="catalog">The Catalog that will have its ServiceDeskChangesAffectingResourceForCatalog retrieved.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForCatalog(Catalog catalog, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetServiceDeskChangesAffectingResourceForCatalogById(catalog.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Gets an array of ServiceDeskChanges that are currently associated with the specified Catalog.
        /// </summary>
        /// <param name="catalogId">The unique ID of the Catalog that will have its ServiceDeskChangesAffectingResourceForCatalog retrieved.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForCatalogById(global::System.Guid catalogId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The helper's result is cast to ServiceDeskChange[], so it must come back as that
            // exact array type or the cast throws.
            return ((ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(catalogId, "ServiceDeskChangesAffectingResourceForCatalog", typeof(Catalog), typeof(ServiceDeskChange), nsName, token, useHttps)));
        }
        /// <summary>
        ///   Clears the ServiceDeskChanges that are associated with the specified CatalogEntry.
        /// </summary>
        /// <param name="catalog">The Catalog that will have its ServiceDeskChangesAffectingResourceForCatalog cleared.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void ClearServiceDeskChangesAffectingResourceForCatalog(Catalog catalog, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearServiceDeskChangesAffectingResourceForCatalogById(catalog.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Clears the ServiceDeskChanges that are associated with the specified CatalogEntry.
        /// </summary>
        /// <param name="catalogId">The unique ID of the Catalog that will have its ServiceDeskChangesAffectingResourceForCatalog cleared.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void ClearServiceDeskChangesAffectingResourceForCatalogById(global::System.Guid catalogId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] parents = this.GetServiceDeskChangesAffectingResourceForCatalogById(catalogId, nsName, token, useHttps);
            // With no linked changes, no BreakAssociation call is made. This keeps clearing an
            // empty set a no-op.
            if (((parents != null) 
                        && (parents.Length > 0))) {
                // Every linked change is removed in one call, using the ids from the fetch just
                // above.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCatalog"), catalogId, ServiceHelper.BuildGuidsFromResources(parents));
            }
        }
        /// <summary>
        ///   Clears specified ServiceDeskChanges that are associated with the specified CatalogEntry.
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResource">An array of ServiceDeskChange resources that will be removed from the specified catalog.</param><param name="catalog">The Catalog that will have its ServiceDeskChangesAffectingResourceForCatalog cleared.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void RemoveServiceDeskChangesAffectingResourceForCatalog(ServiceDeskChange[] serviceDeskChangesAffectingResource, Catalog catalog, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The changes are turned into ids here. The id overload then skips the remote call
            // when that id array is null or empty.
            this.RemoveServiceDeskChangesAffectingResourceForCatalogById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), catalog.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Clears specified ServiceDeskChanges that are associated with the specified CatalogEntry.
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResourceIds">An array containing the unique IDs of ServiceDeskChange resources that will be removed from the specified catalog.</param><param name="catalogId">The unique ID of the Catalog that will have its ServiceDeskChangesAffectingResourceForCatalog cleared.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void RemoveServiceDeskChangesAffectingResourceForCatalogById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid catalogId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array makes no remote call, so removing nothing is a no-op.
            if (((serviceDeskChangesAffectingResourceIds != null) 
                        && (serviceDeskChangesAffectingResourceIds.Length > 0))) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCatalog"), catalogId, serviceDeskChangesAffectingResourceIds);
            }
        }
        /// <summary>
        ///   Sets the specified ServiceDeskChange for the specified CatalogEntry.
        ///   Any existing ServiceDeskChanges of the specified catalog are cleared
        /// </summary>
        /// <param name="catalog">The Catalog that will have its ServiceDeskChangesAffectingResourceForCatalog set.</param><param name="serviceDeskChangesAffectingResource">A single ServiceDeskChange resource that will be added to the specified catalog.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void SetServiceDeskChangesAffectingResourceForCatalog(Catalog catalog, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Both arguments are dereferenced for their ids, so a null argument throws before any
            // remote call.
            this.SetServiceDeskChangesAffectingResourceForCatalogById(catalog.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Sets the specified ServiceDeskChange for the specified CatalogEntry.
        ///   Any existing ServiceDeskChanges of the specified catalog are cleared
        /// </summary>
        /// <param name="parentId">The unique ID of the Catalog that will have its ServiceDeskChangesAffectingResourceForCatalog set.</param><param name="childId">The unique ID of a single ServiceDeskChange resource that will be added to the specified catalog.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void SetServiceDeskChangesAffectingResourceForCatalogById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Every existing change link is cleared before the single new one is formed. So this
            // replaces the whole set with one change rather than adding to it. If the link call
            // fails after the clear, the catalog keeps no changes.
            this.ClearServiceDeskChangesAffectingResourceForCatalogById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCatalog"), parentId, new global::System.Guid[] {
                    childId});
        }
        /// <summary>
        ///   Gets an array of ServiceDeskProblems that are currently associated with the specified Catalog.
        /// </summary>
        /// <param name="catalog">The Catalog that will have its ServiceDeskProblemsForCatalog retrieved.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public ServiceDeskProblem[] GetServiceDeskProblemsForCatalog(Catalog catalog, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetServiceDeskProblemsForCatalogById(catalog.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Gets an array of ServiceDeskProblems that are currently associated with the specified Catalog.
        /// </summary>
        /// <param name="catalogId">The unique ID of the Catalog that will have its ServiceDeskProblemsForCatalog retrieved.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public ServiceDeskProblem[] GetServiceDeskProblemsForCatalogById(global::System.Guid catalogId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The result is cast to ServiceDeskProblem[], so the helper must return exactly that
            // array type.
            return ((ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(catalogId, "ServiceDeskProblemsForCatalog", typeof(Catalog), typeof(ServiceDeskProblem), nsName, token, useHttps)));
        }
        /// <summary>
        ///   Clears the ServiceDeskProblems that are associated with the specified CatalogEntry.
        /// </summary>
        /// <param name="catalog">The Catalog that will have its ServiceDeskProblemsForCatalog cleared.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void ClearServiceDeskProblemsForCatalog(Catalog catalog, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearServiceDeskProblemsForCatalogById(catalog.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Clears the ServiceDeskProblems that are associated with the specified CatalogEntry.
        /// </summary>
        /// <param name="catalogId">The unique ID of the Catalog that will have its ServiceDeskProblemsForCatalog cleared.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void ClearServiceDeskProblemsForCatalogById(global::System.Guid catalogId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] parents = this.GetServiceDeskProblemsForCatalogById(catalogId, nsName, token, useHttps);
            // With no linked problems, no BreakAssociation call is made.
            if (((parents != null) 
                        && (parents.Length > 0))) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCatalog"), catalogId, ServiceHelper.BuildGuidsFromResources(parents));
            }
        }
        /// <summary>
        ///   Clears specified ServiceDeskProblems that are associated with the specified CatalogEntry.
        /// </summary>
        /// <param name="serviceDeskProblems">An array of ServiceDeskProblem resources that will be removed from the specified catalog.</param><param name="catalog">The Catalog that will have its ServiceDeskProblemsForCatalog cleared.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void RemoveServiceDeskProblemsForCatalog(ServiceDeskProblem[] serviceDeskProblems, Catalog catalog, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveServiceDeskProblemsForCatalogById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), catalog.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Clears specified ServiceDeskProblems that are associated with the specified CatalogEntry.
        /// </summary>
        /// <param name="serviceDeskProblemsIds">An array containing the unique IDs of ServiceDeskProblem resources that will be removed from the specified catalog.</param><param name="catalogId">The unique ID of the Catalog that will have its ServiceDeskProblemsForCatalog cleared.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void RemoveServiceDeskProblemsForCatalogById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid catalogId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array makes no remote call.
            if (((serviceDeskProblemsIds != null) 
                        && (serviceDeskProblemsIds.Length > 0))) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCatalog"), catalogId, serviceDeskProblemsIds);
            }
        }
        /// <summary>
        ///   Sets the specified ServiceDeskProblem for the specified CatalogEntry.
        ///   Any existing ServiceDeskProblems of the specified catalog are cleared
        /// </summary>
        /// <param name="catalog">The Catalog that will have its ServiceDeskProblemsForCatalog set.</param><param name="serviceDeskProblems">A single ServiceDeskProblem resource that will be added to the specified catalog.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void SetServiceDeskProblemsForCatalog(Catalog catalog, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetServiceDeskProblemsForCatalogById(catalog.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Sets the specified ServiceDeskProblem for the specified CatalogEntry.
        ///   Any existing ServiceDeskProblems of the specified catalog are cleared
        /// </summary>
        /// <param name="parentId">The unique ID of the Catalog that will have its ServiceDeskProblemsForCatalog set.</param><param name="childId">The unique ID of a single ServiceDeskProblem resource that will be added to the specified catalog.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void SetServiceDeskProblemsForCatalogById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // All existing problem links are cleared before the single new one is formed. The
            // result is a set of exactly one problem, or none if the link call fails.
            this.ClearServiceDeskProblemsForCatalogById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCatalog"), parentId, new global::System.Guid[] {
                    childId});
        }
        /// <summary>
        ///   Gets the InventoryRule that is currently associated with the specified Catalog.
        /// </summary>
        /// <param name="catalog">The Catalog that will have its IsInstalledForCatalog retrieved.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public InventoryRule GetIsInstalledForCatalog(Catalog catalog, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetIsInstalledForCatalogById(catalog.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Gets the InventoryRule that is currently associated with the specified Catalog.
        /// </summary>
        /// <param name="catalogId">The unique ID of the Catalog that will have its IsInstalledForCatalog retrieved.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public InventoryRule GetIsInstalledForCatalogById(global::System.Guid catalogId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Only the first linked rule is returned and any others are ignored. The array is
            // indexed without a null check, so the helper must return an array, possibly empty.
            InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(catalogId, "IsInstalledForCatalog", typeof(Catalog), typeof(InventoryRule), nsName, token, useHttps)));
            if ((resources.Length > 0)) {
                return resources[0];
            }
            // Null here means the catalog has no IsInstalled rule linked.
            return null;
        }
        /// <summary>
        ///   Clears the InventoryRule that is currently associated with the specified Catalog.
        /// </summary>
        /// <param name="catalog">The Catalog that will have its IsInstalledForCatalog cleared.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void ClearIsInstalledForCatalog(Catalog catalog, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearIsInstalledForCatalogById(catalog.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Clears the InventoryRule that is currently associated with the specified Catalog.
        /// </summary>
        /// <param name="catalogId">The unique ID of the Catalog that will have its IsInstalledForCatalog cleared.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void ClearIsInstalledForCatalogById(global::System.Guid catalogId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelServiceName = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the rule returned by the getter, the first one, is unlinked. If several were
            // linked, the rest remain.
            InventoryRule parent = this.GetIsInstalledForCatalogById(catalogId, nsName, token, useHttps);
            if ((parent != null)) {
                resourceModelServiceName.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCatalog"), catalogId, new global::System.Guid[] {
                        parent.Id});
            }
        }
        /// <summary>
        ///   Sets the InventoryRule for the specified Catalog to the specified inventoryRule.
        ///   Any existing InventoryRule of the specified catalog is cleared
        /// </summary>
        /// <param name="catalog">The Catalog that will have its IsInstalledForCatalog set.</param><param name="isInstalled">A InventoryRule resource that will be the InventoryRule for the catalog.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void SetIsInstalledForCatalog(Catalog catalog, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetIsInstalledForCatalogById(catalog.Id, isInstalled.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Sets the InventoryRule for the specified Catalog to the specified inventoryRule.
        ///   Any existing InventoryRule of the specified catalog is cleared
        /// </summary>
        /// <param name="parentId">The unique ID of the Catalog that will have its IsInstalledForCatalog set.</param><param name="childId">The unique ID of inventoryRule.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void SetIsInstalledForCatalogById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelServiceName = ServiceHelper.GetService(nsName, token, useHttps);
            // The existing rule is cleared before the new one is linked, so a successful call
            // leaves this rule as the one returned by the getter.
            this.ClearIsInstalledForCatalogById(parentId, nsName, token, useHttps);
            resourceModelServiceName.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCatalog"), parentId, new global::System.Guid[] {
                    childId});
        }
        /// <summary>
        ///   Gets the InventoryRule that is currently associated with the specified Catalog.
        /// </summary>
        /// <param name="catalog">The Catalog that will have its IsApplicableForCatalog retrieved.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public InventoryRule GetIsApplicableForCatalog(Catalog catalog, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetIsApplicableForCatalogById(catalog.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Gets the InventoryRule that is currently associated with the specified Catalog.
        /// </summary>
        /// <param name="catalogId">The unique ID of the Catalog that will have its IsApplicableForCatalog retrieved.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public InventoryRule GetIsApplicableForCatalogById(global::System.Guid catalogId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Only the first linked rule is returned. An empty array gives null.
            InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(catalogId, "IsApplicableForCatalog", typeof(Catalog), typeof(InventoryRule), nsName, token, useHttps)));
            if ((resources.Length > 0)) {
                return resources[0];
            }
            return null;
        }
        /// <summary>
        ///   Clears the InventoryRule that is currently associated with the specified Catalog.
        /// </summary>
        /// <param name="catalog">The Catalog that will have its IsApplicableForCatalog cleared.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void ClearIsApplicableForCatalog(Catalog catalog, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearIsApplicableForCatalogById(catalog.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Clears the InventoryRule that is currently associated with the specified Catalog.
        /// </summary>
        /// <param name="catalogId">The unique ID of the Catalog that will have its IsApplicableForCatalog cleared.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void ClearIsApplicableForCatalogById(global::System.Guid catalogId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelServiceName = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the first linked rule, as returned by the getter, is unlinked.
            InventoryRule parent = this.GetIsApplicableForCatalogById(catalogId, nsName, token, useHttps);
            if ((parent != null)) {
                resourceModelServiceName.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCatalog"), catalogId, new global::System.Guid[] {
                        parent.Id});
            }
        }
        /// <summary>
        ///   Sets the InventoryRule for the specified Catalog to the specified inventoryRule.
        ///   Any existing InventoryRule of the specified catalog is cleared
        /// </summary>
        /// <param name="catalog">The Catalog that will have its IsApplicableForCatalog set.</param><param name="isApplicable">A InventoryRule resource that will be the InventoryRule for the catalog.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void SetIsApplicableForCatalog(Catalog catalog, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetIsApplicableForCatalogById(catalog.Id, isApplicable.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Sets the InventoryRule for the specified Catalog to the specified inventoryRule.
        ///   Any existing InventoryRule of the specified catalog is cleared
        /// </summary>
        /// <param name="parentId">The unique ID of the Catalog that will have its IsApplicableForCatalog set.</param><param name="childId">The unique ID of inventoryRule.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void SetIsApplicableForCatalogById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelServiceName = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first keeps a single IsApplicable rule. A failed link call after it leaves
            // none.
            this.ClearIsApplicableForCatalogById(parentId, nsName, token, useHttps);
            resourceModelServiceName.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCatalog"), parentId, new global::System.Guid[] {
                    childId});
        }
        /// <summary>
        ///   Gets an array of ServiceDeskIncidents that are currently associated with the specified Catalog.
        /// </summary>
        /// <param name="catalog">The Catalog that will have its ServiceDeskIncidentsForCatalog retrieved.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForCatalog(Catalog catalog, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetServiceDeskIncidentsForCatalogById(catalog.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Gets an array of ServiceDeskIncidents that are currently associated with the specified Catalog.
        /// </summary>
        /// <param name="catalogId">The unique ID of the Catalog that will have its ServiceDeskIncidentsForCatalog retrieved.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForCatalogById(global::System.Guid catalogId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The result is cast to ServiceDeskIncident[], so the helper must return exactly that
            // array type.
            return ((ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(catalogId, "ServiceDeskIncidentsForCatalog", typeof(Catalog), typeof(ServiceDeskIncident), nsName, token, useHttps)));
        }
        /// <summary>
        ///   Clears the ServiceDeskIncidents that are associated with the specified CatalogEntry.
        /// </summary>
        /// <param name="catalog">The Catalog that will have its ServiceDeskIncidentsForCatalog cleared.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void ClearServiceDeskIncidentsForCatalog(Catalog catalog, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearServiceDeskIncidentsForCatalogById(catalog.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Clears the ServiceDeskIncidents that are associated with the specified CatalogEntry.
        /// </summary>
        /// <param name="catalogId">The unique ID of the Catalog that will have its ServiceDeskIncidentsForCatalog cleared.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void ClearServiceDeskIncidentsForCatalogById(global::System.Guid catalogId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] parents = this.GetServiceDeskIncidentsForCatalogById(catalogId, nsName, token, useHttps);
            // With no linked incidents, no BreakAssociation call is made.
            if (((parents != null) 
                        && (parents.Length > 0))) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCatalog"), catalogId, ServiceHelper.BuildGuidsFromResources(parents));
            }
        }
        /// <summary>
        ///   Clears specified ServiceDeskIncidents that are associated with the specified CatalogEntry.
        /// </summary>
        /// <param name="serviceDeskIncidents">An array of ServiceDeskIncident resources that will be removed from the specified catalog.</param><param name="catalog">The Catalog that will have its ServiceDeskIncidentsForCatalog cleared.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void RemoveServiceDeskIncidentsForCatalog(ServiceDeskIncident[] serviceDeskIncidents, Catalog catalog, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveServiceDeskIncidentsForCatalogById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), catalog.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Clears specified ServiceDeskIncidents that are associated with the specified CatalogEntry.
        /// </summary>
        /// <param name="serviceDeskIncidentsIds">An array containing the unique IDs of ServiceDeskIncident resources that will be removed from the specified catalog.</param><param name="catalogId">The unique ID of the Catalog that will have its ServiceDeskIncidentsForCatalog cleared.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void RemoveServiceDeskIncidentsForCatalogById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid catalogId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array makes no remote call.
            if (((serviceDeskIncidentsIds != null) 
                        && (serviceDeskIncidentsIds.Length > 0))) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCatalog"), catalogId, serviceDeskIncidentsIds);
            }
        }
        /// <summary>
        ///   Sets the specified ServiceDeskIncident for the specified CatalogEntry.
        ///   Any existing ServiceDeskIncidents of the specified catalog are cleared
        /// </summary>
        /// <param name="catalog">The Catalog that will have its ServiceDeskIncidentsForCatalog set.</param><param name="serviceDeskIncidents">A single ServiceDeskIncident resource that will be added to the specified catalog.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void SetServiceDeskIncidentsForCatalog(Catalog catalog, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetServiceDeskIncidentsForCatalogById(catalog.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Sets the specified ServiceDeskIncident for the specified CatalogEntry.
        ///   Any existing ServiceDeskIncidents of the specified catalog are cleared
        /// </summary>
        /// <param name="parentId">The unique ID of the Catalog that will have its ServiceDeskIncidentsForCatalog set.</param><param name="childId">The unique ID of a single ServiceDeskIncident resource that will be added to the specified catalog.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void SetServiceDeskIncidentsForCatalogById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // All existing incident links are cleared before the single new one is formed. This
            // replaces the set rather than adding to it.
            this.ClearServiceDeskIncidentsForCatalogById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCatalog"), parentId, new global::System.Guid[] {
                    childId});
        }
        /// <summary>
        ///   Gets the InventoryRule that is currently associated with the specified Catalog.
        /// </summary>
        /// <param name="catalog">The Catalog that will have its IsUpgradableForCatalog retrieved.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public InventoryRule GetIsUpgradableForCatalog(Catalog catalog, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetIsUpgradableForCatalogById(catalog.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Gets the InventoryRule that is currently associated with the specified Catalog.
        /// </summary>
        /// <param name="catalogId">The unique ID of the Catalog that will have its IsUpgradableForCatalog retrieved.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public InventoryRule GetIsUpgradableForCatalogById(global::System.Guid catalogId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Only the first linked rule is returned. An empty array gives null.
            InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(catalogId, "IsUpgradableForCatalog", typeof(Catalog), typeof(InventoryRule), nsName, token, useHttps)));
            if ((resources.Length > 0)) {
                return resources[0];
            }
            return null;
        }
        /// <summary>
        ///   Clears the InventoryRule that is currently associated with the specified Catalog.
        /// </summary>
        /// <param name="catalog">The Catalog that will have its IsUpgradableForCatalog cleared.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void ClearIsUpgradableForCatalog(Catalog catalog, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearIsUpgradableForCatalogById(catalog.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Clears the InventoryRule that is currently associated with the specified Catalog.
        /// </summary>
        /// <param name="catalogId">The unique ID of the Catalog that will have its IsUpgradableForCatalog cleared.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void ClearIsUpgradableForCatalogById(global::System.Guid catalogId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelServiceName = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the first linked rule, as returned by the getter, is unlinked.
            InventoryRule parent = this.GetIsUpgradableForCatalogById(catalogId, nsName, token, useHttps);
            if ((parent != null)) {
                resourceModelServiceName.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForCatalog"), catalogId, new global::System.Guid[] {
                        parent.Id});
            }
        }
        /// <summary>
        ///   Sets the InventoryRule for the specified Catalog to the specified inventoryRule.
        ///   Any existing InventoryRule of the specified catalog is cleared
        /// </summary>
        /// <param name="catalog">The Catalog that will have its IsUpgradableForCatalog set.</param><param name="isUpgradable">A InventoryRule resource that will be the InventoryRule for the catalog.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void SetIsUpgradableForCatalog(Catalog catalog, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetIsUpgradableForCatalogById(catalog.Id, isUpgradable.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Sets the InventoryRule for the specified Catalog to the specified inventoryRule.
        ///   Any existing InventoryRule of the specified catalog is cleared
        /// </summary>
        /// <param name="parentId">The unique ID of the Catalog that will have its IsUpgradableForCatalog set.</param><param name="childId">The unique ID of inventoryRule.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void SetIsUpgradableForCatalogById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelServiceName = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first keeps a single IsUpgradable rule. A failed link call after it leaves
            // none.
            this.ClearIsUpgradableForCatalogById(parentId, nsName, token, useHttps);
            resourceModelServiceName.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForCatalog"), parentId, new global::System.Guid[] {
                    childId});
        }
        /// <summary>
        ///   Gets an array of InventoryRules that are currently associated with the specified Catalog.
        /// </summary>
        /// <param name="catalog">The Catalog that will have its DefaultPackagePolicyForCatalog retrieved.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public InventoryRule[] GetDefaultPackagePolicyForCatalog(Catalog catalog, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetDefaultPackagePolicyForCatalogById(catalog.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Gets an array of InventoryRules that are currently associated with the specified Catalog.
        /// </summary>
        /// <param name="catalogId">The unique ID of the Catalog that will have its DefaultPackagePolicyForCatalog retrieved.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public InventoryRule[] GetDefaultPackagePolicyForCatalogById(global::System.Guid catalogId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Unlike the other InventoryRule links, this one returns every linked rule, not just
            // the first.
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(catalogId, "DefaultPackagePolicyForCatalog", typeof(Catalog), typeof(InventoryRule), nsName, token, useHttps)));
        }
        /// <summary>
        ///   Clears the InventoryRules that are associated with the specified CatalogEntry.
        /// </summary>
        /// <param name="catalog">The Catalog that will have its DefaultPackagePolicyForCatalog cleared.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void ClearDefaultPackagePolicyForCatalog(Catalog catalog, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearDefaultPackagePolicyForCatalogById(catalog.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Clears the InventoryRules that are associated with the specified CatalogEntry.
        /// </summary>
        /// <param name="catalogId">The unique ID of the Catalog that will have its DefaultPackagePolicyForCatalog cleared.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void ClearDefaultPackagePolicyForCatalogById(global::System.Guid catalogId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] parents = this.GetDefaultPackagePolicyForCatalogById(catalogId, nsName, token, useHttps);
            // With no linked rules, no BreakAssociation call is made.
            if (((parents != null) 
                        && (parents.Length > 0))) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCatalog"), catalogId, ServiceHelper.BuildGuidsFromResources(parents));
            }
        }
        /// <summary>
        ///   Clears specified InventoryRules that are associated with the specified CatalogEntry.
        /// </summary>
        /// <param name="defaultPackagePolicy">An array of InventoryRule resources that will be removed from the specified catalog.</param><param name="catalog">The Catalog that will have its DefaultPackagePolicyForCatalog cleared.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void RemoveDefaultPackagePolicyForCatalog(InventoryRule[] defaultPackagePolicy, Catalog catalog, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveDefaultPackagePolicyForCatalogById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), catalog.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Clears specified InventoryRules that are associated with the specified CatalogEntry.
        /// </summary>
        /// <param name="defaultPackagePolicyIds">An array containing the unique IDs of InventoryRule resources that will be removed from the specified catalog.</param><param name="catalogId">The unique ID of the Catalog that will have its DefaultPackagePolicyForCatalog cleared.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void RemoveDefaultPackagePolicyForCatalogById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid catalogId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array makes no remote call.
            if (((defaultPackagePolicyIds != null) 
                        && (defaultPackagePolicyIds.Length > 0))) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCatalog"), catalogId, defaultPackagePolicyIds);
            }
        }
        /// <summary>
        ///   Sets the specified InventoryRule for the specified CatalogEntry.
        ///   Any existing InventoryRules of the specified catalog are cleared
        /// </summary>
        /// <param name="catalog">The Catalog that will have its DefaultPackagePolicyForCatalog set.</param><param name="defaultPackagePolicy">A single InventoryRule resource that will be added to the specified catalog.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void SetDefaultPackagePolicyForCatalog(Catalog catalog, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetDefaultPackagePolicyForCatalogById(catalog.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
        /// <summary>
        ///   Sets the specified InventoryRule for the specified CatalogEntry.
        ///   Any existing InventoryRules of the specified catalog are cleared
        /// </summary>
        /// <param name="parentId">The unique ID of the Catalog that will have its DefaultPackagePolicyForCatalog set.</param><param name="childId">The unique ID of a single InventoryRule resource that will be added to the specified catalog.</param><param name="nsName">The name of the namespace that the catalog belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public void SetDefaultPackagePolicyForCatalogById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // All default package rules are cleared before the single new one is linked.
            // Afterwards the array getter returns one rule, or none if the link call fails.
            this.ClearDefaultPackagePolicyForCatalogById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCatalog"), parentId, new global::System.Guid[] {
                    childId});
        }
        /// <summary>
        ///   Gets an array of CatalogEntry objects specified by the provided ids
        /// </summary>
        /// <param name="ids">An array of CatalogEntry ids to retrieve.</param><param name="fetchDataWith">An array of CatalogEntryDataClasses to fetch with the requested data.</param><param name="nsName">The name of the namespace that the catalogEntry belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public CatalogEntry[] GetCatalogEntryByIds(global::System.Guid[] ids, CatalogEntryDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The result is cast to CatalogEntry[], so the helper must return exactly that array
            // type. The fetchDataWith argument is passed through unchanged to choose which data
            // classes come back.
            return ((CatalogEntry[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(CatalogEntry), nsName, token, useHttps)));
        }
        /// <summary>
        ///   Gets all of the CatalogEntry resources in the specified namespace.
        /// </summary>
        /// <param name="fetchDataWith">An array of CatalogEntryDataClasses to fetch with the requested data.</param><param name="nsName">The name of the namespace that the catalogEntry belongs to.</param><param name="token">The security token used to perform this action.  See Company.OpenSessionToken.</param><param name="useHttps">Determines whether to log in secure mode.</param>
        public CatalogEntry[] GetAllCatalogEntries(CatalogEntryDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // This returns every CatalogEntry in the namespace in a single array, with no paging.
            return ((CatalogEntry[])(ServiceHelper.GetAllResourcesOfType(typeof(CatalogEntry), fetchDataWith, nsName, token, useHttps)));
        }
    }
}
