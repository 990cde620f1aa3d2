/*
 * Wraps a remote resource model service with typed association and resource operations for
 * FurnitureAndFixtures and Group resources. Each association is named by a relationship string.
 * Writes turn that string into a GUID with EnumHelper.GetGuidForEnum, and reads pass it by name to
 * ServiceHelper along with parent and child types resolved through Type.GetType. Object overloads
 * only extract Id and forward to the ById variants, and every method passes nsName, token and
 * useHttps through so each call obtains its service from ServiceHelper. Set methods call the
 * matching Clear before forming one association, and Clear methods read the current links first,
 * so reads, breaks and forms reach the service in that order.
 */
namespace LorveTra
{
    #region References
    using JalteZa.Components.Default.Security;
    using global::System;
    using global::System.Collections;
    using Alvovio.Workflow.Core.ResourceModelService7;
    #endregion
    
    public partial class ResourceService
    {
        #region FurnitureAndFixtures Service Desk Problems For Furniture And Fixtures Many-To-Many Methods
        /// <summary>
        /// Reads every ServiceDeskProblem linked to the parent through the
        /// ServiceDeskProblemsForFurnitureAndFixtures relationship. The helper result is cast to
        /// ServiceDeskProblem[], so the cast only succeeds if the helper builds an array of that
        /// element type. Type.GetType returns null when a name cannot be resolved, so renaming
        /// either class without updating the literal changes what reaches the helper.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForFurnitureAndFixturesById(global::System.Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "ServiceDeskProblemsForFurnitureAndFixtures", Type.GetType("LorveTra.FurnitureAndFixtures"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Forwards to the ById variant using the resource's Id; a null furnitureAndFixtures throws
        /// NullReferenceException before any service call is made.
        /// </summary>
        public void ClearServiceDeskProblemsForFurnitureAndFixtures(LorveTra.FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskProblemsForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes every existing ServiceDeskProblem link from the parent in one BreakAssociation
        /// call, using the list just read from the service rather than any state held by this
        /// class.
        /// </summary>
        public void ClearServiceDeskProblemsForFurnitureAndFixturesById(global::System.Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The service is obtained before the read below, which goes through ServiceHelper
            // separately with the same nsName, token and useHttps.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] routeObjs = GetServiceDeskProblemsForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
            // A null or empty result means nothing is linked, so no BreakAssociation call is sent;
            // three linked problems, for example, produce one call carrying their three GUIDs.
            if (((routeObjs != null) 
                        && (0 < routeObjs.Length)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForFurnitureAndFixtures"), furnitureAndFixturesId, ServiceHelper.BuildGuidsFromResources(routeObjs));
            }
        }

        /// <summary>
        /// Converts the problem objects to their GUIDs with BuildGuidsFromResources and forwards
        /// them; only those links are broken, and other problems on the parent stay linked.
        /// </summary>
        public void RemoveServiceDeskProblemsForFurnitureAndFixtures(ServiceDeskProblem[] serviceDeskProblems, LorveTra.FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskProblemsForFurnitureAndFixturesById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), furnitureAndFixtures.Id, nsName, token, useHttps);
        }
        
        public void RemoveServiceDeskProblemsForFurnitureAndFixturesById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Skips the service call when the id array is null or empty, so a Remove with no ids
            // does nothing after the service lookup.
            if (((serviceDeskProblemsIds != null) 
                        && (0 < serviceDeskProblemsIds.Length)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForFurnitureAndFixtures"), furnitureAndFixturesId, serviceDeskProblemsIds);
            }
        }

        public void SetServiceDeskProblemsForFurnitureAndFixtures(LorveTra.FurnitureAndFixtures furnitureAndFixtures, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskProblemsForFurnitureAndFixturesById(furnitureAndFixtures.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces rather than adds: all current problem links of parentId are cleared first, then
        /// only childId is linked. Calling Set for two problems in turn therefore leaves only the
        /// second one associated.
        /// </summary>
        public void SetServiceDeskProblemsForFurnitureAndFixturesById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing must run before FormAssociation; in the reverse order the new link would be
            // read back by the clear and broken again. If FormAssociation then fails, the earlier
            // links are already gone.
            ClearServiceDeskProblemsForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
            // The child is wrapped in a one-element GUID array because FormAssociation takes a
            // list of children.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForFurnitureAndFixtures"), parentId, new global::System.Guid[1] {
                    childId});
        }
        #endregion
        
        #region FurnitureAndFixtures Is Installed For Furniture And Fixtures Many-To-Many Methods
        /// <summary>
        /// Single-valued relationship: returns one InventoryRule, or null when none is linked.
        /// </summary>
        public InventoryRule GetIsInstalledForFurnitureAndFixtures(LorveTra.FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }
        
        public InventoryRule GetIsInstalledForFurnitureAndFixturesById(global::System.Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Reads the IsInstalledForFurnitureAndFixtures links as an array, even though this
            // relationship is handled as holding at most one rule.
            InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "IsInstalledForFurnitureAndFixtures", Type.GetType("LorveTra.FurnitureAndFixtures"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
            // With one or more results the first element is returned and any others are ignored.
            // An empty array yields null, which the Clear method below tests for.
            if ((resources.Length > 0))
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }
        
        public void ClearIsInstalledForFurnitureAndFixtures(LorveTra.FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the link to the rule returned by the Get method, which is the first element
        /// of the read; if the service reports two rules, the second stays linked after this call.
        /// </summary>
        public void ClearIsInstalledForFurnitureAndFixturesById(global::System.Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule resource = this.GetIsInstalledForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
            // Null means no rule is linked, so nothing is sent to the service.
            if ((resource != null))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForFurnitureAndFixtures"), furnitureAndFixturesId, new global::System.Guid[1] {
                        resource.Id});
            }
        }
        
        public void SetIsInstalledForFurnitureAndFixtures(LorveTra.FurnitureAndFixtures furnitureAndFixtures, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForFurnitureAndFixturesById(furnitureAndFixtures.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the current rule, then links childId, so the parent ends with the new rule
        /// instead of accumulating several.
        /// </summary>
        public void SetIsInstalledForFurnitureAndFixturesById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsInstalledForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForFurnitureAndFixtures"), parentId, new global::System.Guid[1] {
                    childId});
        }
        #endregion
        
        #region FurnitureAndFixtures Is Applicable For Furniture And Fixtures Many-To-Many Methods
        public InventoryRule GetIsApplicableForFurnitureAndFixtures(LorveTra.FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same first-element-or-null read as IsInstalled, applied to the
        /// IsApplicableForFurnitureAndFixtures relationship.
        /// </summary>
        public InventoryRule GetIsApplicableForFurnitureAndFixturesById(global::System.Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "IsApplicableForFurnitureAndFixtures", Type.GetType("LorveTra.FurnitureAndFixtures"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
            if ((resources.Length > 0))
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }
        
        public void ClearIsApplicableForFurnitureAndFixtures(LorveTra.FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the link to at most one rule, the one the Get above returns; a null result sends
        /// nothing.
        /// </summary>
        public void ClearIsApplicableForFurnitureAndFixturesById(global::System.Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule resource = this.GetIsApplicableForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
            if ((resource != null))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForFurnitureAndFixtures"), furnitureAndFixturesId, new global::System.Guid[1] {
                        resource.Id});
            }
        }
        
        public void SetIsApplicableForFurnitureAndFixtures(LorveTra.FurnitureAndFixtures furnitureAndFixtures, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForFurnitureAndFixturesById(furnitureAndFixtures.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear comes before form, so a second Set swaps the applicable rule instead of adding
        /// another one.
        /// </summary>
        public void SetIsApplicableForFurnitureAndFixturesById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsApplicableForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForFurnitureAndFixtures"), parentId, new global::System.Guid[1] {
                    childId});
        }
        #endregion
        
        #region FurnitureAndFixtures Service Desk Incidents For Furniture And Fixtures Many-To-Many Methods
        /// <summary>
        /// Object overload of the incident read; it dereferences Id, so a null argument throws
        /// before any service call.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForFurnitureAndFixtures(LorveTra.FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskIncidentsForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }
        
        public ServiceDeskIncident[] GetServiceDeskIncidentsForFurnitureAndFixturesById(global::System.Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Reads all incidents under ServiceDeskIncidentsForFurnitureAndFixtures; unlike the
            // single-rule relationships, the whole array is returned as read.
            return ((ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "ServiceDeskIncidentsForFurnitureAndFixtures", Type.GetType("LorveTra.FurnitureAndFixtures"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps)));
        }
        
        public void ClearServiceDeskIncidentsForFurnitureAndFixtures(LorveTra.FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskIncidentsForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same read-then-break sequence as the problem Clear: one BreakAssociation carrying every
        /// currently linked incident GUID, and nothing sent when the list is null or empty.
        /// </summary>
        public void ClearServiceDeskIncidentsForFurnitureAndFixturesById(global::System.Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] routeObjs = GetServiceDeskIncidentsForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
            if (((routeObjs != null) 
                        && (0 < routeObjs.Length)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForFurnitureAndFixtures"), furnitureAndFixturesId, ServiceHelper.BuildGuidsFromResources(routeObjs));
            }
        }

        public void RemoveServiceDeskIncidentsForFurnitureAndFixtures(ServiceDeskIncident[] serviceDeskIncidents, LorveTra.FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskIncidentsForFurnitureAndFixturesById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), furnitureAndFixtures.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the given incident ids and leaves any other incidents on the parent linked.
        /// </summary>
        public void RemoveServiceDeskIncidentsForFurnitureAndFixturesById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (((serviceDeskIncidentsIds != null) 
                        && (0 < serviceDeskIncidentsIds.Length)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForFurnitureAndFixtures"), furnitureAndFixturesId, serviceDeskIncidentsIds);
            }
        }

        public void SetServiceDeskIncidentsForFurnitureAndFixtures(LorveTra.FurnitureAndFixtures furnitureAndFixtures, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskIncidentsForFurnitureAndFixturesById(furnitureAndFixtures.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear then form, so after the call childId is the only incident linked. For example,
        /// with incidents A and B linked, setting C sends one break for A and B and then one form
        /// for C.
        /// </summary>
        public void SetServiceDeskIncidentsForFurnitureAndFixturesById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskIncidentsForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForFurnitureAndFixtures"), parentId, new global::System.Guid[1] {
                    childId});
        }
        #endregion
        
        #region FurnitureAndFixtures Is Upgradable For Furniture And Fixtures Many-To-Many Methods
        public InventoryRule GetIsUpgradableForFurnitureAndFixtures(LorveTra.FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsUpgradableForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// First-element-or-null read for IsUpgradableForFurnitureAndFixtures, in the same way as
        /// the other single InventoryRule relationships.
        /// </summary>
        public InventoryRule GetIsUpgradableForFurnitureAndFixturesById(global::System.Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "IsUpgradableForFurnitureAndFixtures", Type.GetType("LorveTra.FurnitureAndFixtures"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
            if ((resources.Length > 0))
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }
        
        public void ClearIsUpgradableForFurnitureAndFixtures(LorveTra.FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsUpgradableForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks at most one link, the one returned by the Get above, and skips the service when
        /// it returns null.
        /// </summary>
        public void ClearIsUpgradableForFurnitureAndFixturesById(global::System.Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule resource = this.GetIsUpgradableForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
            if ((resource != null))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForFurnitureAndFixtures"), furnitureAndFixturesId, new global::System.Guid[1] {
                        resource.Id});
            }
        }
        
        public void SetIsUpgradableForFurnitureAndFixtures(LorveTra.FurnitureAndFixtures furnitureAndFixtures, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsUpgradableForFurnitureAndFixturesById(furnitureAndFixtures.Id, isUpgradable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the existing upgrade rule before linking childId, so after success the
        /// relationship holds the new rule rather than several.
        /// </summary>
        public void SetIsUpgradableForFurnitureAndFixturesById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsUpgradableForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForFurnitureAndFixtures"), parentId, new global::System.Guid[1] {
                    childId});
        }
        #endregion
        
        #region FurnitureAndFixtures Default Package Policy For Furniture And Fixtures Many-To-Many Methods
        public InventoryRule[] GetDefaultPackagePolicyForFurnitureAndFixtures(LorveTra.FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackagePolicyForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// DefaultPackagePolicy returns the full array of linked InventoryRule resources. The
        /// single-rule relationships above return only the first element, even though they share
        /// the same child type.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForFurnitureAndFixturesById(global::System.Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "DefaultPackagePolicyForFurnitureAndFixtures", Type.GetType("LorveTra.FurnitureAndFixtures"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
        }
        
        public void ClearDefaultPackagePolicyForFurnitureAndFixtures(LorveTra.FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackagePolicyForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks every current policy link in one call; the call is skipped when the read returns
        /// null or an empty array.
        /// </summary>
        public void ClearDefaultPackagePolicyForFurnitureAndFixturesById(global::System.Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] routeObjs = GetDefaultPackagePolicyForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
            if (((routeObjs != null) 
                        && (0 < routeObjs.Length)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForFurnitureAndFixtures"), furnitureAndFixturesId, ServiceHelper.BuildGuidsFromResources(routeObjs));
            }
        }

        public void RemoveDefaultPackagePolicyForFurnitureAndFixtures(InventoryRule[] defaultPackagePolicy, LorveTra.FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveDefaultPackagePolicyForFurnitureAndFixturesById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), furnitureAndFixtures.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Only the listed ids are unlinked; null or empty input sends nothing.
        /// </summary>
        public void RemoveDefaultPackagePolicyForFurnitureAndFixturesById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (((defaultPackagePolicyIds != null) 
                        && (0 < defaultPackagePolicyIds.Length)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForFurnitureAndFixtures"), furnitureAndFixturesId, defaultPackagePolicyIds);
            }
        }

        public void SetDefaultPackagePolicyForFurnitureAndFixtures(LorveTra.FurnitureAndFixtures furnitureAndFixtures, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackagePolicyForFurnitureAndFixturesById(furnitureAndFixtures.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Even though several policies can be linked and read back, this leaves exactly one: it
        /// clears all of them, then forms a single link to childId. It cannot be used to add a
        /// policy while keeping the existing ones.
        /// </summary>
        public void SetDefaultPackagePolicyForFurnitureAndFixturesById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearDefaultPackagePolicyForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForFurnitureAndFixtures"), parentId, new global::System.Guid[1] {
                    childId});
        }
        #endregion
        
        #region Group Resource Methods
        /// <summary>
        /// Fetches Groups by id, passing fetchDataWith through to the helper. The result is cast to
        /// Group[], so the helper must return an array built with that element type.
        /// </summary>
        public Group[] GetGroupByIds(global::System.Guid[] ids, GroupDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((Group[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.Group"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Same as GetGroupByIds but with no id filter. The helper takes the type before
        /// fetchDataWith here, which is the reverse of the order in GetResourcesById.
        /// </summary>
        public Group[] GetAllGroups(GroupDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((Group[])(ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.Group"), fetchDataWith, nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Saves a Group, first creating it on the service when it has no id, and returns the GUID
        /// recorded in the saved data.
        /// </summary>
        public global::System.Guid SaveGroup(Group group, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Guid.Empty marks a group not yet created on the service. Creation sends only Name
            // and Description, and the remaining values go out with the save below.
            if (group.Id.Equals(global::System.Guid.Empty))
            {
                // CreateResource returns a new Group from the service. Its id and creation
                // metadata are copied onto the caller's object, so the save below targets the new
                // resource and the caller can see the assigned id.
                LorveTra.Group tempGroup = ((LorveTra.Group)(ServiceHelper.CreateResource(group.Name, group.Description, Type.GetType("LorveTra.Group"), nsName, token, useHttps)));
                // The id is written through SetProtectedInfo under the key _id rather than through
                // a property setter.
                group.SetProtectedInfo("_id", tempGroup.Id);
                group.OwnerNSGUID = tempGroup.OwnerNSGUID;
                group.CreateDate = tempGroup.CreateDate;
                group.CreatedBy = tempGroup.CreatedBy;
            }
            // Built after the copy above, so for a new group the data reflects the id assigned by
            // CreateResource.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(group);
            // classDatas stays empty, so ClassData is set to a zero-length DataClassData array and
            // the save carries no data-class values.
            global::System.Collections.ArrayList classDatas = new global::System.Collections.ArrayList();
            resourceData.ClassData = ((DataClassData[])(classDatas.ToArray(typeof(DataClassData))));
            try
            {
                service.SaveResource(resourceData);
            }
            catch (Exception saveex)
            {
                // Any save failure is rethrown as a plain Exception that names the type and id,
                // with the original exception as InnerException. For a new group the id in the
                // message is the one just created, and this method does not remove that created
                // resource.
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "Group", group.Id), saveex);
            }
            // Dirty flags are cleared only after SaveResource returns, so a failed save leaves
            // them set on the group.
            group.ClearDirtyAttributes();
            // Returns the GUID taken from the saved ResourceData rather than reading group.Id.
            return resourceData.ResourceGUID;
        }
        
        public void DeleteGroup(Group group, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DeleteGroupById(group.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Deletes by id alone; this method does not clear the group's associations first.
        /// </summary>
        public void DeleteGroupById(global::System.Guid groupId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            service.DeleteResource(groupId);
        }
        #endregion
        
        #region Group Service Desk Changes Affecting Resource For Group Many-To-Many Methods
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForGroup(Group group, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskChangesAffectingResourceForGroupById(group.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads changes linked under ServiceDeskChangesAffectingResourceForGroup, with Group as
        /// the parent type and ServiceDeskChange as the child type.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForGroupById(global::System.Guid groupId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(groupId, "ServiceDeskChangesAffectingResourceForGroup", Type.GetType("LorveTra.Group"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps)));
        }
        
        public void ClearServiceDeskChangesAffectingResourceForGroup(Group group, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskChangesAffectingResourceForGroupById(group.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// One BreakAssociation covers all currently linked changes, and nothing is sent when the
        /// read returns none.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForGroupById(global::System.Guid groupId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] routeObjs = GetServiceDeskChangesAffectingResourceForGroupById(groupId, nsName, token, useHttps);
            if (((routeObjs != null) 
                        && (0 < routeObjs.Length)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForGroup"), groupId, ServiceHelper.BuildGuidsFromResources(routeObjs));
            }
        }

        /// <summary>
        /// Converts the change objects to GUIDs and forwards them with the group's Id; a null group
        /// throws before any service call.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForGroup(ServiceDeskChange[] serviceDeskChangesAffectingResource, Group group, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskChangesAffectingResourceForGroupById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), group.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the given change ids; null or empty input sends nothing.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForGroupById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid groupId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (((serviceDeskChangesAffectingResourceIds != null) 
                        && (0 < serviceDeskChangesAffectingResourceIds.Length)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForGroup"), groupId, serviceDeskChangesAffectingResourceIds);
            }
        }

        public void SetServiceDeskChangesAffectingResourceForGroup(Group group, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskChangesAffectingResourceForGroupById(group.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear-then-form replaces all linked changes with childId alone; if FormAssociation
        /// fails, the parent is left with no changes linked.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForGroupById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskChangesAffectingResourceForGroupById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForGroup"), parentId, new global::System.Guid[1] {
                    childId});
        }
        #endregion
        
        #region Group Service Desk Problems For Group Many-To-Many Methods
        public ServiceDeskProblem[] GetServiceDeskProblemsForGroup(Group group, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskProblemsForGroupById(group.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads every ServiceDeskProblem linked to the group through ServiceDeskProblemsForGroup.
        /// This is a relationship name separate from the furniture one above, even though the child
        /// type is the same.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForGroupById(global::System.Guid groupId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(groupId, "ServiceDeskProblemsForGroup", Type.GetType("LorveTra.Group"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Forwards the group's Id to ClearServiceDeskProblemsForGroupById; a null group throws
        /// NullReferenceException before that call.
        /// </summary>
        public void ClearServiceDeskProblemsForGroup(Group group, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskProblemsForGroupById(group.Id, nsName, token, useHttps);
        }
        #endregion
    }
}
