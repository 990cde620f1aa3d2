/*
 * Wraps a resource service proxy so a modular chassis resource's links to an asset container,
 * service desk changes, problems and incidents, and several kinds of inventory rules can be read
 * and changed by typed calls, plus two lookups that fetch Monitor resources. Each method that
 * takes objects reads their Id and forwards to its ById twin. Reads go through
 * ServiceHelper.GetAssociatedResourcesForParent, keyed by an association name string, and the
 * result is cast to a typed array. Writes go through the proxy's FormAssociation and
 * BreakAssociation, keyed by the Guid that EnumHelper.GetGuidForEnum returns for the same name.
 * Set calls the matching Clear before forming the new link, while Remove breaks only the Ids it is
 * given. No state is kept between calls: each method receives nsName, token and useHttps and asks
 * ServiceHelper.GetService for its proxy.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services;
    using global::System.Xml.Serialization;
    using JalteZa.Components.Default.Security;
    using JalteZa.Components.Default.Resource;
    using Alvovio.Workflow.Core.ResourceModelService7;
    
    
    /// <summary>
    ///The <b>ResourceService</b> class is a CODE GENERATED class.
    ///<!-- ServiceSplitTag -->This class provides an abstraction over the default MSSOAP proxy generated when using <b>wsdl.exe</b> to acces a web service. 
    ///The <b>ResourceService</b> class uses a <b>ResourceModelService</b> class that represents the web service's proxy generated with <b>wsdl.exe</b>.
    /// </summary>
    public partial class ResourceService
    {
        /// <summary>
        /// Links one child to the parent under AssetContainedInModularChassis. The parent's
        /// existing links are cleared first, then FormAssociation is called with the parent Id and
        /// a one-element Guid array holding childId, so the Set replaces earlier links rather than
        /// adding to them.
        /// </summary>
        public void SetAssetContainedInModularChassisById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear any existing associations before creating new ones.
            this.ClearAssetContainedInModularChassisById(parentId, nsName, token, useHttps);
            // The association type is passed as the Guid that EnumHelper.GetGuidForEnum gives for
            // the name string. The child is wrapped in a one-element array because FormAssociation
            // takes an array of child Guids.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("AssetContainedInModularChassis"), parentId, new global::System.Guid[] {childId});
        }
        
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Reads the chassis Id and defers to the ById overload. If modularChassis is null,
            // this throws NullReferenceException before any service call is made.
            return this.GetServiceDeskChangesAffectingResourceForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }
        
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Asks ServiceHelper for the resources linked to the chassis under
            // ServiceDeskChangesAffectingResourceForModularChassis and casts the result to
            // ServiceDeskChange[]. The parent and child types are named by string through
            // Type.GetType, which returns null for a name it cannot resolve, so renaming or moving
            // these classes without updating the strings changes what reaches the helper.
            return ((ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(modularChassisId, "ServiceDeskChangesAffectingResourceForModularChassis", global::System.Type.GetType("LorveTra.ModularChassis"), global::System.Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps)));
        }
        
        public void ClearServiceDeskChangesAffectingResourceForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only reads the Id and forwards to the ById overload, so modularChassis must be
            // non-null.
            this.ClearServiceDeskChangesAffectingResourceForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }
        
        public void ClearServiceDeskChangesAffectingResourceForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The proxy is obtained before the lookup below. It is used only for the
            // BreakAssociation call, because the getter asks ServiceHelper for the linked
            // resources itself.
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Retrieve all associated objects and break the associations only if there are objects to work with.
            ServiceDeskChange[] serviceDeskChangesAffectingResourceResources = this.GetServiceDeskChangesAffectingResourceForModularChassisById(modularChassisId, nsName, token, useHttps);
            // A null or empty lookup ends the method without a service call, so clearing a chassis
            // that has no linked changes does nothing. Otherwise every returned change is unlinked
            // in one call; for example, three linked changes produce a three-Guid array for
            // BreakAssociation.
            if (((serviceDeskChangesAffectingResourceResources != null) 
                        && (serviceDeskChangesAffectingResourceResources.Length > 0)))
            {
                // The Guids are built from the resources just fetched, so only links that existed
                // at lookup time are broken. A link formed after the lookup survives this call.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForModularChassis"), modularChassisId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResourceResources));
            }
        }
        
        public void RemoveServiceDeskChangesAffectingResourceForModularChassis(ServiceDeskChange[] serviceDeskChangesAffectingResource, ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Turns the given changes into Guids with ServiceHelper.BuildGuidsFromResources before
            // the ById overload tests for null or empty. The chassis must be non-null because its
            // Id is read here.
            this.RemoveServiceDeskChangesAffectingResourceForModularChassisById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), modularChassis.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlike Clear, this breaks only the listed links and leaves the chassis's other changes
        /// in place. No lookup is made first, so the Ids go to BreakAssociation whether or not they
        /// are currently linked.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForModularChassisById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Remove the associations only if there are any objects to work with.
            if (((serviceDeskChangesAffectingResourceIds != null) 
                        && (serviceDeskChangesAffectingResourceIds.Length > 0)))
            {
                // Reached only for a non-empty array. The caller's array is passed through as
                // given, duplicates included.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForModularChassis"), modularChassisId, serviceDeskChangesAffectingResourceIds);
            }
        }
        
        public void SetServiceDeskChangesAffectingResourceForModularChassis(ModularChassis modularChassis, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments must be non-null, since each one's Id is read before forwarding.
            this.SetServiceDeskChangesAffectingResourceForModularChassisById(modularChassis.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        
        public void SetServiceDeskChangesAffectingResourceForModularChassisById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear any existing associations before creating new ones.
            this.ClearServiceDeskChangesAffectingResourceForModularChassisById(parentId, nsName, token, useHttps);
            // Runs after the clear, so among its changes the chassis ends up linked to childId
            // alone. If the link were formed first and childId were already linked, the clear's
            // lookup would return it and break the new link. The clear and the form are separate
            // service calls, so if FormAssociation throws, the links removed by the clear stay
            // removed.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForModularChassis"), parentId, new global::System.Guid[] {childId});
        }
        
        public ServiceDeskProblem[] GetServiceDeskProblemsForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards the chassis Id; a null chassis throws NullReferenceException here.
            return this.GetServiceDeskProblemsForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }
        
        public ServiceDeskProblem[] GetServiceDeskProblemsForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Uses the same lookup pattern as the changes getter, under
            // ServiceDeskProblemsForModularChassis. The cast to ServiceDeskProblem[] throws
            // InvalidCastException if the helper returns an array that cannot be converted to that
            // type.
            return ((ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(modularChassisId, "ServiceDeskProblemsForModularChassis", global::System.Type.GetType("LorveTra.ModularChassis"), global::System.Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps)));
        }
        
        public void ClearServiceDeskProblemsForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskProblemsForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }
        
        public void ClearServiceDeskProblemsForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Retrieve all associated objects and break the associations only if there are objects to work with.
            ServiceDeskProblem[] serviceDeskProblemsResources = this.GetServiceDeskProblemsForModularChassisById(modularChassisId, nsName, token, useHttps);
            // Uses the same null-or-empty guard as for changes: when no problem is linked,
            // BreakAssociation is not called.
            if (((serviceDeskProblemsResources != null) 
                        && (serviceDeskProblemsResources.Length > 0)))
            {
                // Every problem found by the lookup is unlinked in a single BreakAssociation call.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForModularChassis"), modularChassisId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblemsResources));
            }
        }
        
        public void RemoveServiceDeskProblemsForModularChassis(ServiceDeskProblem[] serviceDeskProblems, ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The problems are reduced to their Guids here, so only their Id values reach the
            // service.
            this.RemoveServiceDeskProblemsForModularChassisById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), modularChassis.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the given problem Ids and leaves any other linked problems untouched. A null
        /// or empty array makes the method a no-op.
        /// </summary>
        public void RemoveServiceDeskProblemsForModularChassisById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Remove the associations only if there are any objects to work with.
            if (((serviceDeskProblemsIds != null) 
                        && (serviceDeskProblemsIds.Length > 0)))
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForModularChassis"), modularChassisId, serviceDeskProblemsIds);
            }
        }
        
        public void SetServiceDeskProblemsForModularChassis(ModularChassis modularChassis, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskProblemsForModularChassisById(modularChassis.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        
        public void SetServiceDeskProblemsForModularChassisById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear any existing associations before creating new ones.
            this.ClearServiceDeskProblemsForModularChassisById(parentId, nsName, token, useHttps);
            // Forming after the clear leaves childId as the chassis's only linked problem. A
            // failure in this call leaves the chassis with no linked problems.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForModularChassis"), parentId, new global::System.Guid[] {childId});
        }
        
        public InventoryRule GetIsInstalledForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsInstalledForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }
        
        public InventoryRule GetIsInstalledForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // If there is more than 1 associated resource, select the first one.
            InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(modularChassisId, "IsInstalledForModularChassis", global::System.Type.GetType("LorveTra.ModularChassis"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
            if ((resources.Length > 0))
            {
                return resources[0];
            }
            else
            {
                // With no linked rule, callers receive null instead of an empty array, which is
                // what ClearIsInstalledForModularChassisById tests for.
                return null;
            }
        }
        
        public void ClearIsInstalledForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsInstalledForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }
        
        public void ClearIsInstalledForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clears through the single-valued getter, so only the first linked rule is unlinked.
            // With two rules linked under IsInstalledForModularChassis, one call breaks the first
            // and leaves the second.
            InventoryRule associatedResource = this.GetIsInstalledForModularChassisById(modularChassisId, nsName, token, useHttps);
            if ((associatedResource != null))
            {
                // Reached only when a rule was found. Its Id is wrapped in a one-element array for
                // BreakAssociation.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForModularChassis"), modularChassisId, new global::System.Guid[] {associatedResource.Id});
            }
        }
        
        public void SetIsInstalledForModularChassis(ModularChassis modularChassis, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsInstalledForModularChassisById(modularChassis.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        public void SetIsInstalledForModularChassisById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear any existing associations before creating new ones.
            this.ClearIsInstalledForModularChassisById(parentId, nsName, token, useHttps);
            // Since the clear removes at most the first rule the getter finds, any further rules
            // linked earlier stay alongside childId.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForModularChassis"), parentId, new global::System.Guid[] {childId});
        }
        
        public InventoryRule GetIsApplicableForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsApplicableForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }
        
        public InventoryRule GetIsApplicableForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // If there is more than 1 associated resource, select the first one.
            InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(modularChassisId, "IsApplicableForModularChassis", global::System.Type.GetType("LorveTra.ModularChassis"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
            if ((resources.Length > 0))
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }
        
        public void ClearIsApplicableForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsApplicableForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }
        
        public void ClearIsApplicableForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the rule returned by the getter is unlinked, so at most one link under this
            // association is broken per call.
            InventoryRule associatedResource = this.GetIsApplicableForModularChassisById(modularChassisId, nsName, token, useHttps);
            if ((associatedResource != null))
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForModularChassis"), modularChassisId, new global::System.Guid[] {associatedResource.Id});
            }
        }
        
        public void SetIsApplicableForModularChassis(ModularChassis modularChassis, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsApplicableForModularChassisById(modularChassis.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        public void SetIsApplicableForModularChassisById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear any existing associations before creating new ones.
            this.ClearIsApplicableForModularChassisById(parentId, nsName, token, useHttps);
            // Forms the new link after the clear. Calling this Set twice with different rules
            // first unlinks the earlier one, because the getter then finds exactly that rule.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForModularChassis"), parentId, new global::System.Guid[] {childId});
        }
        
        public ServiceDeskIncident[] GetServiceDeskIncidentsForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskIncidentsForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }
        
        public ServiceDeskIncident[] GetServiceDeskIncidentsForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Reads the chassis's linked ServiceDeskIncident resources under
            // ServiceDeskIncidentsForModularChassis, returning the whole array rather than a
            // single item.
            return ((ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(modularChassisId, "ServiceDeskIncidentsForModularChassis", global::System.Type.GetType("LorveTra.ModularChassis"), global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps)));
        }
        
        public void ClearServiceDeskIncidentsForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskIncidentsForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }
        
        public void ClearServiceDeskIncidentsForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Retrieve all associated objects and break the associations only if there are objects to work with.
            ServiceDeskIncident[] serviceDeskIncidentsResources = this.GetServiceDeskIncidentsForModularChassisById(modularChassisId, nsName, token, useHttps);
            // An incident list that is null or empty produces no BreakAssociation call, so Clear
            // on a chassis with no incidents sends nothing to the service.
            if (((serviceDeskIncidentsResources != null) 
                        && (serviceDeskIncidentsResources.Length > 0)))
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForModularChassis"), modularChassisId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidentsResources));
            }
        }
        
        public void RemoveServiceDeskIncidentsForModularChassis(ServiceDeskIncident[] serviceDeskIncidents, ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Converts the incident objects to Guids first; which incidents get unlinked depends
            // only on their Id values.
            this.RemoveServiceDeskIncidentsForModularChassisById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), modularChassis.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the listed incident links, with no lookup first. A null or empty array
        /// leaves the chassis unchanged.
        /// </summary>
        public void RemoveServiceDeskIncidentsForModularChassisById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Remove the associations only if there are any objects to work with.
            if (((serviceDeskIncidentsIds != null) 
                        && (serviceDeskIncidentsIds.Length > 0)))
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForModularChassis"), modularChassisId, serviceDeskIncidentsIds);
            }
        }
        
        public void SetServiceDeskIncidentsForModularChassis(ModularChassis modularChassis, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskIncidentsForModularChassisById(modularChassis.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        
        public void SetServiceDeskIncidentsForModularChassisById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear any existing associations before creating new ones.
            this.ClearServiceDeskIncidentsForModularChassisById(parentId, nsName, token, useHttps);
            // After this, the chassis's only linked incident is childId, because every incident
            // found by the clear was unlinked first.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForModularChassis"), parentId, new global::System.Guid[] {childId});
        }
        
        public InventoryRule GetIsUpgradableForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsUpgradableForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }
        
        public InventoryRule GetIsUpgradableForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // If there is more than 1 associated resource, select the first one.
            InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(modularChassisId, "IsUpgradableForModularChassis", global::System.Type.GetType("LorveTra.ModularChassis"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
            if ((resources.Length > 0))
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }
        
        public void ClearIsUpgradableForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsUpgradableForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }
        
        public void ClearIsUpgradableForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule associatedResource = this.GetIsUpgradableForModularChassisById(modularChassisId, nsName, token, useHttps);
            if ((associatedResource != null))
            {
                // Breaks only the first rule found, so a chassis with several IsUpgradable rules
                // needs repeated calls to clear them all.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForModularChassis"), modularChassisId, new global::System.Guid[] {associatedResource.Id});
            }
        }
        
        public void SetIsUpgradableForModularChassis(ModularChassis modularChassis, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsUpgradableForModularChassisById(modularChassis.Id, isUpgradable.Id, nsName, token, useHttps);
        }
        
        public void SetIsUpgradableForModularChassisById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear any existing associations before creating new ones.
            this.ClearIsUpgradableForModularChassisById(parentId, nsName, token, useHttps);
            // Forming after the clear keeps the new rule from being caught by it. The final state
            // is childId plus any rules beyond the first that were linked before.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForModularChassis"), parentId, new global::System.Guid[] {childId});
        }
        
        public InventoryRule[] GetDefaultPackagePolicyForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetDefaultPackagePolicyForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }
        
        public InventoryRule[] GetDefaultPackagePolicyForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Although this uses InventoryRule like the three single-rule associations, it returns
            // the whole array, and its Clear breaks every linked rule rather than only the first.
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(modularChassisId, "DefaultPackagePolicyForModularChassis", global::System.Type.GetType("LorveTra.ModularChassis"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
        }
        
        public void ClearDefaultPackagePolicyForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearDefaultPackagePolicyForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }
        
        public void ClearDefaultPackagePolicyForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Retrieve all associated objects and break the associations only if there are objects to work with.
            InventoryRule[] defaultPackagePolicyResources = this.GetDefaultPackagePolicyForModularChassisById(modularChassisId, nsName, token, useHttps);
            // Uses the same null-or-empty guard as the list associations: all linked package
            // policy rules are unlinked in one call, or none when the lookup is empty.
            if (((defaultPackagePolicyResources != null) 
                        && (defaultPackagePolicyResources.Length > 0)))
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForModularChassis"), modularChassisId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicyResources));
            }
        }
        
        public void RemoveDefaultPackagePolicyForModularChassis(InventoryRule[] defaultPackagePolicy, ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Converts the given rules to Guids before forwarding; the chassis must be non-null
            // because its Id is read here.
            this.RemoveDefaultPackagePolicyForModularChassisById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), modularChassis.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Accepts several rule Ids at once and breaks only those, leaving any other package policy
        /// rules linked.
        /// </summary>
        public void RemoveDefaultPackagePolicyForModularChassisById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Remove the associations only if there are any objects to work with.
            if (((defaultPackagePolicyIds != null) 
                        && (defaultPackagePolicyIds.Length > 0)))
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForModularChassis"), modularChassisId, defaultPackagePolicyIds);
            }
        }
        
        public void SetDefaultPackagePolicyForModularChassis(ModularChassis modularChassis, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetDefaultPackagePolicyForModularChassisById(modularChassis.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
        
        public void SetDefaultPackagePolicyForModularChassisById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear any existing associations before creating new ones.
            this.ClearDefaultPackagePolicyForModularChassisById(parentId, nsName, token, useHttps);
            // Set takes one InventoryRule, so after it childId is the only package policy rule
            // among those the clear found, even though Get returns an array and Remove accepts
            // several Ids.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForModularChassis"), parentId, new global::System.Guid[] {childId});
        }

        public Monitor[] GetMonitorByIds(global::System.Guid[] ids, MonitorDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Fetches Monitor resources for the given Ids and passes fetchDataWith through
            // unchanged to ServiceHelper.GetResourcesById. The result is cast to Monitor[]. No
            // ResourceModelService proxy is requested here, unlike in the association methods.
            return ((Monitor[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("LorveTra.Monitor"), nsName, token, useHttps)));
        }

        public Monitor[] GetAllMonitors(MonitorDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Works like the by-Id fetch but without an Id list. GetAllResourcesOfType takes the
            // Type before fetchDataWith, the reverse of the argument order in GetResourcesById, so
            // keep that order when editing either call.
            return ((Monitor[])(ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.Monitor"), fetchDataWith, nsName, token, useHttps)));
        }
    }
}
