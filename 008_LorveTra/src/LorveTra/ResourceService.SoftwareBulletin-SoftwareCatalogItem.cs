namespace LorveTra
{
    using global::System;
    using global::System.Collections;
    using global::System.Xml.Serialization;
    using Alvovio.Workflow.Core.ResourceModelService7;
    using JalteZa.Components.Default.Security;
	public partial class ResourceService
	{
        /// <summary>
        /// Breaks all ServiceDeskProblemsForSoftwareBulletin associations for the specified SoftwareBulletin (and removes all data created for associations).
        /// </summary>
        /// <param name="softwareBulletinId">The id of the parent SoftwareBulletin</param>
        public void ClearServiceDeskProblemsForSoftwareBulletinById(global::System.Guid softwareBulletinId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// The lookup runs before any link is broken, so the ids sent to BreakAssociation are
			// exactly the links that exist at this moment.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] associations = GetServiceDeskProblemsForSoftwareBulletinById(softwareBulletinId, nsName, token, useHttps);
            // A null or empty lookup result skips the server call, so clearing a bulletin that has
            // no problem links does nothing.
            if ((associations != null) && (associations.Length > 0))
            {
                // Every currently linked problem is unlinked in one call, and only the links go;
                // the problem resources stay in place.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareBulletin"), softwareBulletinId, ServiceHelper.BuildGuidsFromResources(associations));
            }
        }
        
        /// <summary>
        /// Removes the specified ServiceDeskProblemsForSoftwareBulletin associations for a particular SoftwareBulletin (does not remove the child resources).
        /// </summary>
        /// <param name="serviceDeskProblems">The data of the resources to remove.</param>
        /// <param name="softwareBulletin">The data of the parent resource.</param>
        public void RemoveServiceDeskProblemsForSoftwareBulletin(ServiceDeskProblem[] serviceDeskProblems, SoftwareBulletin softwareBulletin, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The caller's problem objects are reduced to their ids, so only their Id values
            // matter here.
            RemoveServiceDeskProblemsForSoftwareBulletinById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), softwareBulletin.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the specified ServiceDeskProblemsForSoftwareBulletin associations for a particular SoftwareBulletin (does not remove the child resources).
        /// </summary>
        /// <param name="serviceDeskProblemsIds">The ids of the resources to remove.</param>
        /// <param name="softwareBulletinId">The id of the parent resource.</param>
        public void RemoveServiceDeskProblemsForSoftwareBulletinById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid softwareBulletinId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array returns without calling the server, so an empty removal
            // does nothing.
            if ((serviceDeskProblemsIds != null) && (serviceDeskProblemsIds.Length > 0))
            {
                // Only the given ids are unlinked; other problem links on the bulletin remain.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareBulletin"), softwareBulletinId, serviceDeskProblemsIds);
            }
        }
        
        /// <summary>
        /// Sets the ServiceDeskProblemsForSoftwareBulletin associations for a particular SoftwareBulletin, clearing previous associations.
        /// </summary>
        /// <param name="softwareBulletin">The data of the parent resource.</param>
        /// <param name="serviceDeskProblems">The data of the resource to associate.</param>
        public void SetServiceDeskProblemsForSoftwareBulletin(SoftwareBulletin softwareBulletin, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments must be non-null, because only their Id values are read.
            SetServiceDeskProblemsForSoftwareBulletinById(softwareBulletin.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }   
        
        /// <summary>
        /// Sets the ServiceDeskProblemsForSoftwareBulletin associations for a particular SoftwareBulletin, clearing previous associations.
        /// </summary>
        /// <param name="parentId">The id of the parent resource.</param>
        /// <param name="childId">The id of the resource to associate.</param>
        public void SetServiceDeskProblemsForSoftwareBulletinById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing must come before forming the link. After this call the bulletin is linked
            // to childId alone, even if several problems were linked before. These are two
            // separate server calls: if FormAssociation fails, the bulletin is left with no
            // problem links at all.
            this.ClearServiceDeskProblemsForSoftwareBulletinById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareBulletin"), parentId, new Guid[]
			{
				childId
			});
        }
        
        /// <summary>
        /// Gets the child data for the IsInstalledForSoftwareBulletin associations for the specified SoftwareBulletin.
        /// </summary>
        /// <param name="softwareBulletin">The data for the parent resource.</param>
        /// <returns>The data for the child InventoryRule resource.</returns>
        public InventoryRule GetIsInstalledForSoftwareBulletin(SoftwareBulletin softwareBulletin, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
        }   
        
        /// <summary>
        /// Gets the child data of the IsInstalledForSoftwareBulletin association for the specified SoftwareBulletin.
        /// </summary>
        /// <param name="softwareBulletinId">The id of the parent resource.</param>
        /// <returns>The data for the child InventoryRule resource.</returns>
        public InventoryRule GetIsInstalledForSoftwareBulletinById(global::System.Guid softwareBulletinId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The resource types are resolved from name strings. Renaming the LorveTra namespace
            // or these classes breaks this lookup without any compile error. Type.GetType with a
            // name that is not assembly-qualified only searches the calling assembly and mscorlib.
            InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(softwareBulletinId, "IsInstalledForSoftwareBulletin", global::System.Type.GetType("LorveTra.SoftwareBulletin"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // The helper is expected to return an array, never null. This link is treated as
            // single-valued, so only the first rule is returned and any further rules are ignored.
            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                // A null return means no IsInstalled rule is linked. Callers must check for null
                // before reading Id.
                return null;
            }
        }
        
        /// <summary>
        /// Breaks the IsInstalledForSoftwareBulletin association for the specified SoftwareBulletin (and removes all data created for the association).
        /// </summary>
        /// <param name="softwareBulletin">The data(Id) for the parent resource.</param>
        public void ClearIsInstalledForSoftwareBulletin(SoftwareBulletin softwareBulletin, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the IsInstalledForSoftwareBulletin association for the specified SoftwareBulletin (and removes all data created for the association).
        /// </summary>
        /// <param name="softwareBulletinId">The id of the parent resource.</param>
        public void ClearIsInstalledForSoftwareBulletinById(global::System.Guid softwareBulletinId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The lookup returns at most one rule, so only that rule's link is broken by this
            // method.
            InventoryRule association = this.GetIsInstalledForSoftwareBulletinById(softwareBulletinId, nsName, token, useHttps);
            if (association != null)
            {
                // Only the first linked rule's id is sent. If the server holds more than one link,
                // the others survive the clear.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareBulletin"), softwareBulletinId, new Guid[] { association.Id });
            }
        }
        
        /// <summary>
        /// Sets the IsInstalledForSoftwareBulletin association for a particular SoftwareBulletin, clearing previous associations.
        /// </summary>
        /// <param name="softwareBulletin">The data(Id) of the parent resource.</param>
        /// <param name="isInstalled">The data(Id) of the resource to associate.</param>
        public void SetIsInstalledForSoftwareBulletin(SoftwareBulletin softwareBulletin, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForSoftwareBulletinById(softwareBulletin.Id, isInstalled.Id, nsName, token, useHttps);
        }   
        
        /// <summary>
        /// Sets the IsInstalledForSoftwareBulletin association for a particular SoftwareBulletin, clearing previous associations.
        /// </summary>
        /// <param name="parentId">The id of the parent resource.</param>
        /// <param name="childId">The id of the resource to associate.</param>
        public void SetIsInstalledForSoftwareBulletinById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear comes first, so any earlier rule is unlinked before childId is linked. If the
            // form call fails, the bulletin keeps no IsInstalled rule.
            this.ClearIsInstalledForSoftwareBulletinById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareBulletin"), parentId, new Guid[]
			{
				childId
			});
        }
        
        /// <summary>
        /// Gets the child data for the IsApplicableForSoftwareBulletin associations for the specified SoftwareBulletin.
        /// </summary>
        /// <param name="softwareBulletin">The data for the parent resource.</param>
        /// <returns>The data for the child InventoryRule resource.</returns>
        public InventoryRule GetIsApplicableForSoftwareBulletin(SoftwareBulletin softwareBulletin, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
        }   
        
        /// <summary>
        /// Gets the child data of the IsApplicableForSoftwareBulletin association for the specified SoftwareBulletin.
        /// </summary>
        /// <param name="softwareBulletinId">The id of the parent resource.</param>
        /// <returns>The data for the child InventoryRule resource.</returns>
        public InventoryRule GetIsApplicableForSoftwareBulletinById(global::System.Guid softwareBulletinId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Same single-valued read as IsInstalled: an empty result gives null, and only element
            // 0 is used when there are several.
            InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(softwareBulletinId, "IsApplicableForSoftwareBulletin", global::System.Type.GetType("LorveTra.SoftwareBulletin"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Breaks the IsApplicableForSoftwareBulletin association for the specified SoftwareBulletin (and removes all data created for the association).
        /// </summary>
        /// <param name="softwareBulletin">The data(Id) for the parent resource.</param>
        public void ClearIsApplicableForSoftwareBulletin(SoftwareBulletin softwareBulletin, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the IsApplicableForSoftwareBulletin association for the specified SoftwareBulletin (and removes all data created for the association).
        /// </summary>
        /// <param name="softwareBulletinId">The id of the parent resource.</param>
        public void ClearIsApplicableForSoftwareBulletinById(global::System.Guid softwareBulletinId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null result means nothing is linked, and the break call is skipped.
            InventoryRule association = this.GetIsApplicableForSoftwareBulletinById(softwareBulletinId, nsName, token, useHttps);
            if (association != null)
            {
                // Only the one rule returned by the getter is unlinked.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareBulletin"), softwareBulletinId, new Guid[] { association.Id });
            }
        }
        
        /// <summary>
        /// Sets the IsApplicableForSoftwareBulletin association for a particular SoftwareBulletin, clearing previous associations.
        /// </summary>
        /// <param name="softwareBulletin">The data(Id) of the parent resource.</param>
        /// <param name="isApplicable">The data(Id) of the resource to associate.</param>
        public void SetIsApplicableForSoftwareBulletin(SoftwareBulletin softwareBulletin, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForSoftwareBulletinById(softwareBulletin.Id, isApplicable.Id, nsName, token, useHttps);
        }   
        
        /// <summary>
        /// Sets the IsApplicableForSoftwareBulletin association for a particular SoftwareBulletin, clearing previous associations.
        /// </summary>
        /// <param name="parentId">The id of the parent resource.</param>
        /// <param name="childId">The id of the resource to associate.</param>
        public void SetIsApplicableForSoftwareBulletinById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing before forming leaves childId as the only IsApplicable rule. A failure in
            // FormAssociation leaves none.
            this.ClearIsApplicableForSoftwareBulletinById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareBulletin"), parentId, new Guid[]
			{
				childId
			});
        }
        
        /// <summary>
        /// Gets the child data for the ServiceDeskIncidentsForSoftwareBulletin associations for the specified SoftwareBulletin.
        /// </summary>
        /// <param name="softwareBulletin">The data for the parent resource.</param>
        /// <returns>The data for the child ServiceDeskIncident resources.</returns>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareBulletin(SoftwareBulletin softwareBulletin, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskIncidentsForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
        }   
        
        /// <summary>
        /// Gets the child data of the ServiceDeskIncidentsForSoftwareBulletin association for the specified SoftwareBulletin.
        /// </summary>
        /// <param name="softwareBulletinId">The id of the parent resource.</param>
        /// <returns>The data for the child ServiceDeskIncident resources.</returns>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareBulletinById(global::System.Guid softwareBulletinId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Unlike the rule getters, every linked incident is returned. The result can hold many
            // items or none.
            return (ServiceDeskIncident[]) ServiceHelper.GetAssociatedResourcesForParent(softwareBulletinId, "ServiceDeskIncidentsForSoftwareBulletin", global::System.Type.GetType("LorveTra.SoftwareBulletin"), global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks all ServiceDeskIncidentsForSoftwareBulletin associations for the specified SoftwareBulletin (and removes all data created for associations).
        /// </summary>
        /// <param name="softwareBulletin">The data(Id) for the parent resource.</param>
        public void ClearServiceDeskIncidentsForSoftwareBulletin(SoftwareBulletin softwareBulletin, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskIncidentsForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks all ServiceDeskIncidentsForSoftwareBulletin associations for the specified SoftwareBulletin (and removes all data created for associations).
        /// </summary>
        /// <param name="softwareBulletinId">The id of the parent SoftwareBulletin</param>
        public void ClearServiceDeskIncidentsForSoftwareBulletinById(global::System.Guid softwareBulletinId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Every incident found is unlinked in one call. The incident resources themselves are
            // kept.
            ServiceDeskIncident[] associations = GetServiceDeskIncidentsForSoftwareBulletinById(softwareBulletinId, nsName, token, useHttps);
            if ((associations != null) && (associations.Length > 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareBulletin"), softwareBulletinId, ServiceHelper.BuildGuidsFromResources(associations));
            }
        }
        
        /// <summary>
        /// Removes the specified ServiceDeskIncidentsForSoftwareBulletin associations for a particular SoftwareBulletin (does not remove the child resources).
        /// </summary>
        /// <param name="serviceDeskIncidents">The data of the resources to remove.</param>
        /// <param name="softwareBulletin">The data of the parent resource.</param>
        public void RemoveServiceDeskIncidentsForSoftwareBulletin(ServiceDeskIncident[] serviceDeskIncidents, SoftwareBulletin softwareBulletin, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskIncidentsForSoftwareBulletinById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), softwareBulletin.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the specified ServiceDeskIncidentsForSoftwareBulletin associations for a particular SoftwareBulletin (does not remove the child resources).
        /// </summary>
        /// <param name="serviceDeskIncidentsIds">The ids of the resources to remove.</param>
        /// <param name="softwareBulletinId">The id of the parent resource.</param>
        public void RemoveServiceDeskIncidentsForSoftwareBulletinById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid softwareBulletinId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array is a no-op and makes no server call.
            if ((serviceDeskIncidentsIds != null) && (serviceDeskIncidentsIds.Length > 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareBulletin"), softwareBulletinId, serviceDeskIncidentsIds);
            }
        }
        
        /// <summary>
        /// Sets the ServiceDeskIncidentsForSoftwareBulletin associations for a particular SoftwareBulletin, clearing previous associations.
        /// </summary>
        /// <param name="softwareBulletin">The data of the parent resource.</param>
        /// <param name="serviceDeskIncidents">The data of the resource to associate.</param>
        public void SetServiceDeskIncidentsForSoftwareBulletin(SoftwareBulletin softwareBulletin, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskIncidentsForSoftwareBulletinById(softwareBulletin.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }   
        
        /// <summary>
        /// Sets the ServiceDeskIncidentsForSoftwareBulletin associations for a particular SoftwareBulletin, clearing previous associations.
        /// </summary>
        /// <param name="parentId">The id of the parent resource.</param>
        /// <param name="childId">The id of the resource to associate.</param>
        public void SetServiceDeskIncidentsForSoftwareBulletinById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Even though incidents are multi-valued, Set replaces the whole set with the single
            // childId.
            this.ClearServiceDeskIncidentsForSoftwareBulletinById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareBulletin"), parentId, new Guid[]
			{
				childId
			});
        }
        
        /// <summary>
        /// Gets the child data for the IsUpgradableForSoftwareBulletin associations for the specified SoftwareBulletin.
        /// </summary>
        /// <param name="softwareBulletin">The data for the parent resource.</param>
        /// <returns>The data for the child InventoryRule resource.</returns>
        public InventoryRule GetIsUpgradableForSoftwareBulletin(SoftwareBulletin softwareBulletin, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsUpgradableForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
        }   
        
        /// <summary>
        /// Gets the child data of the IsUpgradableForSoftwareBulletin association for the specified SoftwareBulletin.
        /// </summary>
        /// <param name="softwareBulletinId">The id of the parent resource.</param>
        /// <returns>The data for the child InventoryRule resource.</returns>
        public InventoryRule GetIsUpgradableForSoftwareBulletinById(global::System.Guid softwareBulletinId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Single-valued read: the first linked rule, or null when there is none.
            InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(softwareBulletinId, "IsUpgradableForSoftwareBulletin", global::System.Type.GetType("LorveTra.SoftwareBulletin"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Breaks the IsUpgradableForSoftwareBulletin association for the specified SoftwareBulletin (and removes all data created for the association).
        /// </summary>
        /// <param name="softwareBulletin">The data(Id) for the parent resource.</param>
        public void ClearIsUpgradableForSoftwareBulletin(SoftwareBulletin softwareBulletin, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsUpgradableForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the IsUpgradableForSoftwareBulletin association for the specified SoftwareBulletin (and removes all data created for the association).
        /// </summary>
        /// <param name="softwareBulletinId">The id of the parent resource.</param>
        public void ClearIsUpgradableForSoftwareBulletinById(global::System.Guid softwareBulletinId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule association = this.GetIsUpgradableForSoftwareBulletinById(softwareBulletinId, nsName, token, useHttps);
            // The break call is skipped when no upgrade rule is linked.
            if (association != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareBulletin"), softwareBulletinId, new Guid[] { association.Id });
            }
        }
        
        /// <summary>
        /// Sets the IsUpgradableForSoftwareBulletin association for a particular SoftwareBulletin, clearing previous associations.
        /// </summary>
        /// <param name="softwareBulletin">The data(Id) of the parent resource.</param>
        /// <param name="isUpgradable">The data(Id) of the resource to associate.</param>
        public void SetIsUpgradableForSoftwareBulletin(SoftwareBulletin softwareBulletin, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsUpgradableForSoftwareBulletinById(softwareBulletin.Id, isUpgradable.Id, nsName, token, useHttps);
        }   
        
        /// <summary>
        /// Sets the IsUpgradableForSoftwareBulletin association for a particular SoftwareBulletin, clearing previous associations.
        /// </summary>
        /// <param name="parentId">The id of the parent resource.</param>
        /// <param name="childId">The id of the resource to associate.</param>
        public void SetIsUpgradableForSoftwareBulletinById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear runs before form, so at most one upgrade rule stays linked afterwards.
            this.ClearIsUpgradableForSoftwareBulletinById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareBulletin"), parentId, new Guid[]
			{
				childId
			});
        }
        
        /// <summary>
        /// Gets the child data for the DefaultPackagePolicyForSoftwareBulletin associations for the specified SoftwareBulletin.
        /// </summary>
        /// <param name="softwareBulletin">The data for the parent resource.</param>
        /// <returns>The data for the child InventoryRule resources.</returns>
        public InventoryRule[] GetDefaultPackagePolicyForSoftwareBulletin(SoftwareBulletin softwareBulletin, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackagePolicyForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
        }   
        
        /// <summary>
        /// Gets the child data of the DefaultPackagePolicyForSoftwareBulletin association for the specified SoftwareBulletin.
        /// </summary>
        /// <param name="softwareBulletinId">The id of the parent resource.</param>
        /// <returns>The data for the child InventoryRule resources.</returns>
        public InventoryRule[] GetDefaultPackagePolicyForSoftwareBulletinById(global::System.Guid softwareBulletinId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Default package policy is multi-valued here. All linked rules are returned, not just
            // the first.
            return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(softwareBulletinId, "DefaultPackagePolicyForSoftwareBulletin", global::System.Type.GetType("LorveTra.SoftwareBulletin"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks all DefaultPackagePolicyForSoftwareBulletin associations for the specified SoftwareBulletin (and removes all data created for associations).
        /// </summary>
        /// <param name="softwareBulletin">The data(Id) for the parent resource.</param>
        public void ClearDefaultPackagePolicyForSoftwareBulletin(SoftwareBulletin softwareBulletin, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackagePolicyForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks all DefaultPackagePolicyForSoftwareBulletin associations for the specified SoftwareBulletin (and removes all data created for associations).
        /// </summary>
        /// <param name="softwareBulletinId">The id of the parent SoftwareBulletin</param>
        public void ClearDefaultPackagePolicyForSoftwareBulletinById(global::System.Guid softwareBulletinId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] associations = GetDefaultPackagePolicyForSoftwareBulletinById(softwareBulletinId, nsName, token, useHttps);
            if ((associations != null) && (associations.Length > 0))
            {
                // All linked policy rules are unlinked together; the rules are not deleted.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareBulletin"), softwareBulletinId, ServiceHelper.BuildGuidsFromResources(associations));
            }
        }
        
        /// <summary>
        /// Removes the specified DefaultPackagePolicyForSoftwareBulletin associations for a particular SoftwareBulletin (does not remove the child resources).
        /// </summary>
        /// <param name="defaultPackagePolicy">The data of the resources to remove.</param>
        /// <param name="softwareBulletin">The data of the parent resource.</param>
        public void RemoveDefaultPackagePolicyForSoftwareBulletin(InventoryRule[] defaultPackagePolicy, SoftwareBulletin softwareBulletin, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveDefaultPackagePolicyForSoftwareBulletinById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), softwareBulletin.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the specified DefaultPackagePolicyForSoftwareBulletin associations for a particular SoftwareBulletin (does not remove the child resources).
        /// </summary>
        /// <param name="defaultPackagePolicyIds">The ids of the resources to remove.</param>
        /// <param name="softwareBulletinId">The id of the parent resource.</param>
        public void RemoveDefaultPackagePolicyForSoftwareBulletinById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid softwareBulletinId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array returns without calling the server.
            if ((defaultPackagePolicyIds != null) && (defaultPackagePolicyIds.Length > 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareBulletin"), softwareBulletinId, defaultPackagePolicyIds);
            }
        }
        
        /// <summary>
        /// Sets the DefaultPackagePolicyForSoftwareBulletin associations for a particular SoftwareBulletin, clearing previous associations.
        /// </summary>
        /// <param name="softwareBulletin">The data of the parent resource.</param>
        /// <param name="defaultPackagePolicy">The data of the resource to associate.</param>
        public void SetDefaultPackagePolicyForSoftwareBulletin(SoftwareBulletin softwareBulletin, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackagePolicyForSoftwareBulletinById(softwareBulletin.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }   
        
        /// <summary>
        /// Sets the DefaultPackagePolicyForSoftwareBulletin associations for a particular SoftwareBulletin, clearing previous associations.
        /// </summary>
        /// <param name="parentId">The id of the parent resource.</param>
        /// <param name="childId">The id of the resource to associate.</param>
        public void SetDefaultPackagePolicyForSoftwareBulletinById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // This replaces every existing policy link with the single childId.
            this.ClearDefaultPackagePolicyForSoftwareBulletinById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareBulletin"), parentId, new Guid[]
			{
				childId
			});
        }
        
        /// <summary>
        /// Gets SoftwareCatalogItems from the database for the specified Ids.
        /// </summary>
        /// <param name="ids">The Ids of the SoftwareCatalogItems to retrieve.</param>
        /// <param name="fetchDataWith">The data classes of the resource to retrieve.  Only the specified data classes, plus the resource data class, will be fetched.  To minimize overhead it is usually prudent to only include 'required' data classes.</param>
        /// <returns>An array of resource data for the specified SoftwareCatalogItem.Ids.  If a requested resource is not found, an empty SoftwareCatalogItem is returned.</returns>
        public SoftwareCatalogItem[] GetSoftwareCatalogItemByIds(global::System.Guid[] ids, SoftwareCatalogItemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The type name string must match the SoftwareCatalogItem class, or the type lookup
            // yields null.
            return (SoftwareCatalogItem[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("LorveTra.SoftwareCatalogItem"), nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets all SoftwareCatalogItems stored in the database.
        /// </summary>
        /// <param name="fetchDataWith">The data classes of the resource to retrieve.  Only the specified data classes, plus the resource data class, will be fetched.  To minimize overhead it is usually prudent to only include 'required' data classes.</param>
        /// <returns>An array of resource data for all SoftwareCatalogItems resources.</returns>
        public SoftwareCatalogItem[] GetAllSoftwareCatalogItems(SoftwareCatalogItemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (SoftwareCatalogItem[]) ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.SoftwareCatalogItem"), fetchDataWith, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Saves the specified SoftwareCatalogItem.
        /// </summary>
        /// <param name="softwareCatalogItem">The data to save.</param>
        /// <returns>The id of the saved or newly created SoftwareCatalogItem instance.</returns>
        public global::System.Guid SaveSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            bool newResource = false;
            SoftwareCatalogItem currentSoftwareCatalogItem;
            // An empty Guid marks an item that has not been stored yet. It is first created on the
            // server to obtain an id, then its data classes are saved.
            if (softwareCatalogItem.Id.Equals(global::System.Guid.Empty))
            {
                newResource = true;
                // Only Name and Description go into the create call. All other data reaches the
                // server through the SaveResource call below.
                currentSoftwareCatalogItem = (SoftwareCatalogItem) ServiceHelper.CreateResource(softwareCatalogItem.Name, softwareCatalogItem.Description, global::System.Type.GetType("LorveTra.SoftwareCatalogItem"), nsName, token, useHttps);
                // The server-assigned id is written back into the caller's object. After a
                // successful create, the caller's item keeps this id, even if the later save
                // fails.
                softwareCatalogItem.SetProtectedInfo("_id", currentSoftwareCatalogItem.Id);
                // The server-set owner, creation date and creator are copied onto the caller's
                // object, so the ResourceData built next carries them and does not send empty
                // values.
                softwareCatalogItem.OwnerNSGUID = currentSoftwareCatalogItem.OwnerNSGUID;
                softwareCatalogItem.CreateDate = currentSoftwareCatalogItem.CreateDate;
                softwareCatalogItem.CreatedBy = currentSoftwareCatalogItem.CreatedBy;
            }
            // The ResourceData must be built after the id is copied back, so that it targets the
            // newly created resource.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(softwareCatalogItem);
            ArrayList classDataList = new ArrayList();
            ArrayList classDataRowList = new ArrayList();
            DataClassData classData;
    
            if (softwareCatalogItem.AssociatedDocuments != null)
            {
                // A new item sends every data class that is not null. An existing item sends only
                // the classes marked dirty. A class left null is never sent and stays as it is on
                // the server.
                if (((newResource == true) || (softwareCatalogItem.IsDirty("AssociatedDocuments") == true)))
                {
                    AssociatedDocuments[] AssociatedDocumentsRows = softwareCatalogItem.AssociatedDocuments;
        
                    classData = new DataClassData();
                    classData.DataClassName = "AssociatedDocuments";
                    classData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
                    // The row list is shared across data classes, so it is emptied before this
                    // class's rows are collected.
                    classDataRowList.Clear();
        
                    if (AssociatedDocumentsRows != null)
                    {
                        foreach(AssociatedDocuments AssociatedDocumentsRow in AssociatedDocumentsRows)
                        {
                            // Null entries in the documents array are skipped, so they never
                            // become rows.
                            if (AssociatedDocumentsRow != null)
                            {
                                classDataRowList.Add(AssociatedDocumentsRow.MyDataRow);
                            }
                        }
                    }
                    // An empty documents array removes the whole data class from the resource at
                    // once, in its own server call made before SaveResource. The class entry is
                    // still added, without any rows.
                    if (AssociatedDocumentsRows.Length == 0)
                    {
                        service.RemoveDataClassFromResource(softwareCatalogItem.Id, classData.DataClassGUID);
                    }
                    else
                    {
                        // Example: an array with 3 entries, one of them null, gives a DataRows
                        // array of 2 rows.
                        classData.DataRows = ((DataClassRowData[]) classDataRowList.ToArray(typeof(DataClassRowData)));
                    }
                    classDataList.Add(classData);
                }
            }
            if (softwareCatalogItem.CatalogItemInformation != null)
            {
                if (((newResource == true) || (softwareCatalogItem.IsDirty("CatalogItemInformation") == true)))
                {
                    CatalogItemInformation CatalogItemInformationRow = softwareCatalogItem.CatalogItemInformation;
        
                    classData = new DataClassData();
                    classData.DataClassName = "CatalogItemInformation";
                    classData.DataClassGUID = EnumHelper.GetGuidForEnum("CatalogItemInformation");
                    // This is a single-row data class, so exactly one row is sent.
                    classData.DataRows = new DataClassRowData[] { CatalogItemInformationRow.MyDataRow };
                    classDataList.Add(classData);
                }
            }
            if (softwareCatalogItem.Comment != null)
            {
                if (((newResource == true) || (softwareCatalogItem.IsDirty("Comment") == true)))
                {
                    Comment CommentRow = softwareCatalogItem.Comment;
        
                    classData = new DataClassData();
                    classData.DataClassName = "Comment";
                    classData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                    // Single-row class: the Comment object's one row is sent as is.
                    classData.DataRows = new DataClassRowData[] { CommentRow.MyDataRow };
                    classDataList.Add(classData);
                }
            }
            if (softwareCatalogItem.CreatableCatalogItemDetails != null)
            {
                if (((newResource == true) || (softwareCatalogItem.IsDirty("CreatableCatalogItemDetails") == true)))
                {
                    CreatableCatalogItemDetails CreatableCatalogItemDetailsRow = softwareCatalogItem.CreatableCatalogItemDetails;
        
                    classData = new DataClassData();
                    classData.DataClassName = "CreatableCatalogItemDetails";
                    classData.DataClassGUID = EnumHelper.GetGuidForEnum("CreatableCatalogItemDetails");
                    // Single-row class, built the same way as CatalogItemInformation.
                    classData.DataRows = new DataClassRowData[] { CreatableCatalogItemDetailsRow.MyDataRow };
                    classDataList.Add(classData);
                }
            }
            // ClassData holds only the classes collected above. For an existing item with nothing
            // dirty, the array is empty and only the resource data itself is saved.
            resourceData.ClassData = ((DataClassData[]) classDataList.ToArray(typeof(DataClassData)));

            try
            {
				// All collected data classes are written in this one call. Any documents removal
				// above has already taken effect by this point.
				service.SaveResource(resourceData);
            }
            catch (Exception e)
            {
                // The failure is rethrown with the type name and id, and the server error is kept
                // as the inner exception. For a new item, the id shown is the one just created,
                // because the create has already succeeded.
                throw new Exception(String.Format("Error saving resource: {0} - {1}", "SoftwareCatalogItem", softwareCatalogItem.Id), e);
            }
            // Dirty flags are cleared only after a successful save. After a failure they stay set,
            // so a retry sends the same classes again.
            softwareCatalogItem.ClearDirtyAttributes();
            // The id comes from the saved ResourceData, so a new item returns its newly created
            // id.
            return resourceData.ResourceGUID;
        }
        
        /// <summary>
        /// Deletes a specified SoftwareCatalogItem from the database.
        /// </summary>
        /// <param name="softwareCatalogItem">The data(Id) corresponding to the SoftwareCatalogItem to delete.</param>
        public void DeleteSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
			DeleteSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Deletes a specified SoftwareCatalogItem from the database.
        /// </summary>
        /// <param name="softwareCatalogItemId">The Id corresponding to the SoftwareCatalogItem to delete.</param>
        public void DeleteSoftwareCatalogItemById(global::System.Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the resource is deleted here. No association is cleared first by this method.
            service.DeleteResource(softwareCatalogItemId);
        }
        
        /// <summary>
        /// Gets the child data for the ServiceDeskChangesAffectingResourceForSoftwareCatalogItem associations for the specified SoftwareCatalogItem.
        /// </summary>
        /// <param name="softwareCatalogItem">The data for the parent resource.</param>
        /// <returns>The data for the child ServiceDeskChange resources.</returns>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskChangesAffectingResourceForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
        }   
        
        /// <summary>
        /// Gets the child data of the ServiceDeskChangesAffectingResourceForSoftwareCatalogItem association for the specified SoftwareCatalogItem.
        /// </summary>
        /// <param name="softwareCatalogItemId">The id of the parent resource.</param>
        /// <returns>The data for the child ServiceDeskChange resources.</returns>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareCatalogItemById(global::System.Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // All linked change records are returned. The result can be empty.
            return (ServiceDeskChange[]) ServiceHelper.GetAssociatedResourcesForParent(softwareCatalogItemId, "ServiceDeskChangesAffectingResourceForSoftwareCatalogItem", global::System.Type.GetType("LorveTra.SoftwareCatalogItem"), global::System.Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks all ServiceDeskChangesAffectingResourceForSoftwareCatalogItem associations for the specified SoftwareCatalogItem (and removes all data created for associations).
        /// </summary>
        /// <param name="softwareCatalogItem">The data(Id) for the parent resource.</param>
        public void ClearServiceDeskChangesAffectingResourceForSoftwareCatalogItem(SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskChangesAffectingResourceForSoftwareCatalogItemById(softwareCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks all ServiceDeskChangesAffectingResourceForSoftwareCatalogItem associations for the specified SoftwareCatalogItem (and removes all data created for associations).
        /// </summary>
        /// <param name="softwareCatalogItemId">The id of the parent SoftwareCatalogItem</param>
        public void ClearServiceDeskChangesAffectingResourceForSoftwareCatalogItemById(global::System.Guid softwareCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Every linked change is unlinked in a single call. The change records themselves
            // stay.
            ServiceDeskChange[] associations = GetServiceDeskChangesAffectingResourceForSoftwareCatalogItemById(softwareCatalogItemId, nsName, token, useHttps);
            if ((associations != null) && (associations.Length > 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareCatalogItem"), softwareCatalogItemId, ServiceHelper.BuildGuidsFromResources(associations));
            }
        }
        
        /// <summary>
        /// Removes the specified ServiceDeskChangesAffectingResourceForSoftwareCatalogItem associations for a particular SoftwareCatalogItem (does not remove the child resources).
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResource">The data of the resources to remove.</param>
        /// <param name="softwareCatalogItem">The data of the parent resource.</param>
        public void RemoveServiceDeskChangesAffectingResourceForSoftwareCatalogItem(ServiceDeskChange[] serviceDeskChangesAffectingResource, SoftwareCatalogItem softwareCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id of each given change is used. The helper builds the id array from the
            // caller's objects.
            RemoveServiceDeskChangesAffectingResourceForSoftwareCatalogItemById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), softwareCatalogItem.Id, nsName, token, useHttps);
        }
	}
}
