/*
 * Wraps a remote resource-model web service with typed helpers that read, replace, clear and
 * remove named associations between a project or purchase order and related resources, and that
 * fetch, save and delete purchase orders. Every method takes a namespace name, security token and
 * HTTPS flag and passes them to ServiceHelper, so each one works through a service proxy it
 * obtains itself, and these methods keep no state between calls. Reads go through
 * ServiceHelper.GetAssociatedResourcesForParent with an association name and the parent and child
 * types. Writes use FormAssociation and BreakAssociation, keyed by the GUID that EnumHelper maps
 * that same name to. Setters clear the current links before forming a single new one, while
 * SavePurchaseOrder creates the resource when its id is empty, packs new or dirty data classes
 * into one ResourceData, saves it and then clears the dirty flags.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services.Protocols;
    using Alvovio.Workflow.Core;
    using JalteZa.Components.Default.Security;
    

using Alvovio.Workflow.Core.ResourceModelService7;

    public partial class ResourceService
    {
        #region SetServiceDeskChangesAffectingResourceForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Reads the two ids and forwards them to the by-id overload, so a null project or a null
        /// change raises NullReferenceException before any service is contacted.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForProject(Project project, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {

            SetServiceDeskChangesAffectingResourceForProjectById(project.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
         
        #endregion
        #region SetServiceDeskChangesAffectingResourceForProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Replaces whatever is linked under this association with exactly one child. The clear
        /// step runs first and breaks the existing links, then FormAssociation links childId alone.
        /// The two steps are separate calls, so if the link fails after the clear succeeds, the
        /// project is left with no link of this kind.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Build the service
            ResourceModelService _resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear the associations for this resource for this association
            ClearServiceDeskChangesAffectingResourceForProjectById(parentId, nsName, token, useHttps);

            // Perform the Form Association logic
            _resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForProject"), parentId, new Guid[] { childId });
            
        }
        #endregion
        #region GetServiceDeskProblemsForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Forwards project.Id, so the project must not be null.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        {

            return GetServiceDeskProblemsForProjectById(project.Id, nsName, token, useHttps);
        }
        #endregion
        #region GetServiceDeskProblemsForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Names the association by the string ServiceDeskProblemsForProject and resolves the
        /// parent and child types by full name at runtime. Type.GetType returns null for a name it
        /// cannot resolve, so renaming the Project or ServiceDeskProblem class means editing these
        /// strings as well. The untyped result is cast, which requires the helper to return an
        /// array castable to ServiceDeskProblem[].
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        {

            // Return the result
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(projectId, "ServiceDeskProblemsForProject",
                            Type.GetType("LorveTra.Project"), Type.GetType("LorveTra.ServiceDeskProblem"),
                            nsName, token, useHttps);
        }
        #endregion
        #region ClearServiceDeskProblemsForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Forwards project.Id to the by-id overload, so a null project throws here.
        /// </summary>
        public void ClearServiceDeskProblemsForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskProblemsForProjectById(project.Id, nsName, token, useHttps);
        }
        #endregion
        #region ClearServiceDeskProblemsForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Reads the current links first so that their ids can be passed to BreakAssociation.
        /// Example: two linked problems become a two-element Guid array through
        /// BuildGuidsFromResources and are broken in one call. A null or empty read makes no write
        /// at all.
        /// </summary>
        public void ClearServiceDeskProblemsForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            
            ServiceDeskProblem[] serviceDeskProblems = GetServiceDeskProblemsForProjectById(projectId, nsName, token, useHttps);
            
            if (serviceDeskProblems != null && serviceDeskProblems.Length > 0)
            {
            // The association GUID must come from the same name string used in the read above, or
            // the break would target a different association from the one that was read.
            _resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForProject"), projectId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
            }
            
        }
        #endregion
        #region RemoveServiceDeskProblemsForProject(ServiceDeskProblem[] serviceDeskProblems, Project project, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Converts the given resources to ids with BuildGuidsFromResources before forwarding.
        /// Unlike Clear, this unlinks only the listed problems and does not read the current links.
        /// </summary>
        public void RemoveServiceDeskProblemsForProject(ServiceDeskProblem[] serviceDeskProblems, Project project, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskProblemsForProjectById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), project.Id, nsName, token, useHttps);
        }
        #endregion
        #region RemoveServiceDeskProblemsForProjectById(Guid[] serviceDeskProblemsIds, Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Breaks only the given ids, in a single call, and skips the write when the array is null
        /// or empty. The service proxy is obtained before that check, so it is requested even when
        /// there is nothing to remove.
        /// </summary>
        public void RemoveServiceDeskProblemsForProjectById(Guid[] serviceDeskProblemsIds, Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
               if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
                {
            _resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForProject"), projectId, serviceDeskProblemsIds);
                }
        }
        #endregion
        #region SetServiceDeskProblemsForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Forwards both ids, so neither the project nor the problem may be null.
        /// </summary>
        public void SetServiceDeskProblemsForProject(Project project, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {

            SetServiceDeskProblemsForProjectById(project.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
         
        #endregion
        #region SetServiceDeskProblemsForProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Uses the same clear-then-link order as the other setters, so this many-valued
        /// association ends with exactly one linked problem, childId, however many were linked
        /// before. Example: with three problems linked, the clear breaks all three and
        /// FormAssociation then links one.
        /// </summary>
        public void SetServiceDeskProblemsForProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Build the service
            ResourceModelService _resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear the associations for this resource for this association
            ClearServiceDeskProblemsForProjectById(parentId, nsName, token, useHttps);

            // Perform the Form Association logic
            _resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForProject"), parentId, new Guid[] { childId });
            
        }
        #endregion
        #region GetIsInstalledForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Forwards project.Id to the by-id read.
        /// </summary>
        public InventoryRule GetIsInstalledForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        {

            return GetIsInstalledForProjectById(project.Id, nsName, token, useHttps);
        }
        #endregion
        #region GetIsInstalledForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Treats the association as single-valued: it returns the first element of the helper's
        /// result and returns null when the result is empty. Callers should therefore test for null
        /// rather than for length. Indexing the result directly relies on the helper returning an
        /// array, even an empty one, rather than null.
        /// </summary>
        public InventoryRule GetIsInstalledForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Fetch the child resource initially
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
                                            projectId, "IsInstalledForProject",
                                            Type.GetType("LorveTra.Project"), Type.GetType("LorveTra.InventoryRule"),
                                            nsName, token, useHttps);
            // Return the result
            if (resources.Length > 0)
            {
                // Any elements after the first are ignored. Example: a result of two rules returns
                // only the one at index 0, in whatever order the helper supplies.
                return resources[0];
            }
            else return null;
        }
        
        #endregion
        #region ClearIsInstalledForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Forwards project.Id to the by-id clear.
        /// </summary>
        public void ClearIsInstalledForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        {

            ClearIsInstalledForProjectById(project.Id, nsName, token, useHttps);
        }


        #endregion
        #region ClearIsInstalledForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Breaks the link that GetIsInstalledForProjectById reports. Because that getter returns
        /// only the first element, at most one link is broken per call. A null result means nothing
        /// is linked, and no BreakAssociation is sent.
        /// </summary>
        public void ClearIsInstalledForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule isInstalled = GetIsInstalledForProjectById(projectId, nsName, token, useHttps);
            
            if (isInstalled != null)
            {
            // The single id is wrapped in an array because BreakAssociation takes a Guid array for
            // every association, single-valued or not.
            _resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForProject"), projectId, new Guid[] { isInstalled.Id });
            }
            
        }
        #endregion
        #region SetIsInstalledForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Forwards both ids, so the rule passed in must not be null.
        /// </summary>
        public void SetIsInstalledForProject(Project project, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {

            SetIsInstalledForProjectById(project.Id, isInstalled.Id, nsName, token, useHttps);
        }
         
        #endregion
        #region SetIsInstalledForProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Clears before linking so the association keeps the single link that the first-or-null
        /// getter expects. The clear obtains its own service proxy, so this setter requests a proxy
        /// twice.
        /// </summary>
        public void SetIsInstalledForProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Build the service
            ResourceModelService _resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear the associations for this resource for this association
            ClearIsInstalledForProjectById(parentId, nsName, token, useHttps);

            // Perform the Form Association logic
            _resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForProject"), parentId, new Guid[] { childId });
            
        }
        #endregion
        #region GetIsApplicableForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Forwards project.Id to the by-id read.
        /// </summary>
        public InventoryRule GetIsApplicableForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        {

            return GetIsApplicableForProjectById(project.Id, nsName, token, useHttps);
        }
        #endregion
        #region GetIsApplicableForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Works like GetIsInstalledForProjectById: first element or null. Both reads name the
        /// InventoryRule type, so only the association name string IsApplicableForProject tells
        /// them apart.
        /// </summary>
        public InventoryRule GetIsApplicableForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Fetch the child resource initially
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
                                            projectId, "IsApplicableForProject",
                                            Type.GetType("LorveTra.Project"), Type.GetType("LorveTra.InventoryRule"),
                                            nsName, token, useHttps);
            // Return the result
            if (resources.Length > 0)
            {
                // Returns only the first rule; extra links under this association are not
                // reported.
                return resources[0];
            }
            else return null;
        }
        
        #endregion
        #region ClearIsApplicableForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Forwards project.Id to the by-id clear.
        /// </summary>
        public void ClearIsApplicableForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        {

            ClearIsApplicableForProjectById(project.Id, nsName, token, useHttps);
        }


        #endregion
        #region ClearIsApplicableForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Reads the current rule and breaks only that one link. When the getter returns null, no
        /// write is made.
        /// </summary>
        public void ClearIsApplicableForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule isApplicable = GetIsApplicableForProjectById(projectId, nsName, token, useHttps);
            
            if (isApplicable != null)
            {
            // The association GUID is derived from the same name string the getter used, which
            // keeps the read and the break on the same association.
            _resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForProject"), projectId, new Guid[] { isApplicable.Id });
            }
            
        }
        #endregion
        #region SetIsApplicableForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Forwards both ids, so the project and the rule must not be null.
        /// </summary>
        public void SetIsApplicableForProject(Project project, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {

            SetIsApplicableForProjectById(project.Id, isApplicable.Id, nsName, token, useHttps);
        }
         
        #endregion
        #region SetIsApplicableForProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Clears any current applicability rule and then links childId alone, leaving one link for
        /// the first-or-null getter to find.
        /// </summary>
        public void SetIsApplicableForProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Build the service
            ResourceModelService _resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear the associations for this resource for this association
            ClearIsApplicableForProjectById(parentId, nsName, token, useHttps);

            // Perform the Form Association logic
            _resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForProject"), parentId, new Guid[] { childId });
            
        }
        #endregion
        #region GetServiceDeskIncidentsForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Forwards project.Id to the by-id read.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        {

            return GetServiceDeskIncidentsForProjectById(project.Id, nsName, token, useHttps);
        }
        #endregion
        #region GetServiceDeskIncidentsForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Returns every incident linked under ServiceDeskIncidentsForProject, cast from the
        /// helper's untyped result. The type names are strings resolved at runtime, so they must
        /// match the real class names.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        {

            // Return the result
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(projectId, "ServiceDeskIncidentsForProject",
                            Type.GetType("LorveTra.Project"), Type.GetType("LorveTra.ServiceDeskIncident"),
                            nsName, token, useHttps);
        }
        #endregion
        #region ClearServiceDeskIncidentsForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Forwards project.Id to the by-id clear.
        /// </summary>
        public void ClearServiceDeskIncidentsForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskIncidentsForProjectById(project.Id, nsName, token, useHttps);
        }
        #endregion
        #region ClearServiceDeskIncidentsForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Reads every linked incident and unlinks them all in one BreakAssociation call. A null or
        /// empty read skips the write.
        /// </summary>
        public void ClearServiceDeskIncidentsForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            
            ServiceDeskIncident[] serviceDeskIncidents = GetServiceDeskIncidentsForProjectById(projectId, nsName, token, useHttps);
            
            if (serviceDeskIncidents != null && serviceDeskIncidents.Length > 0)
            {
            // BuildGuidsFromResources turns the incident array into the Guid array that
            // BreakAssociation expects.
            _resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForProject"), projectId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
            }
            
        }
        #endregion
        #region RemoveServiceDeskIncidentsForProject(ServiceDeskIncident[] serviceDeskIncidents, Project project, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Converts the given incidents to ids and forwards them. Only those incidents are
        /// unlinked, and the current links are not read.
        /// </summary>
        public void RemoveServiceDeskIncidentsForProject(ServiceDeskIncident[] serviceDeskIncidents, Project project, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskIncidentsForProjectById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), project.Id, nsName, token, useHttps);
        }
        #endregion
        #region RemoveServiceDeskIncidentsForProjectById(Guid[] serviceDeskIncidentsIds, Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Breaks only the given ids. A null or empty array makes no write, although a service
        /// proxy is still obtained first.
        /// </summary>
        public void RemoveServiceDeskIncidentsForProjectById(Guid[] serviceDeskIncidentsIds, Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
               if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
                {
            _resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForProject"), projectId, serviceDeskIncidentsIds);
                }
        }
        #endregion
        #region SetServiceDeskIncidentsForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Forwards both ids, so neither argument may be null.
        /// </summary>
        public void SetServiceDeskIncidentsForProject(Project project, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {

            SetServiceDeskIncidentsForProjectById(project.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
         
        #endregion
        #region SetServiceDeskIncidentsForProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Clears all linked incidents and then links childId, so afterwards exactly one incident
        /// is linked, whatever the count before.
        /// </summary>
        public void SetServiceDeskIncidentsForProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Build the service
            ResourceModelService _resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear the associations for this resource for this association
            ClearServiceDeskIncidentsForProjectById(parentId, nsName, token, useHttps);

            // Perform the Form Association logic
            _resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForProject"), parentId, new Guid[] { childId });
            
        }
        #endregion
        #region GetIsUpgradableForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Forwards project.Id to the by-id read.
        /// </summary>
        public InventoryRule GetIsUpgradableForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        {

            return GetIsUpgradableForProjectById(project.Id, nsName, token, useHttps);
        }
        #endregion
        #region GetIsUpgradableForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Works like the other single-valued reads: the first InventoryRule under
        /// IsUpgradableForProject, or null when none is linked.
        /// </summary>
        public InventoryRule GetIsUpgradableForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Fetch the child resource initially
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
                                            projectId, "IsUpgradableForProject",
                                            Type.GetType("LorveTra.Project"), Type.GetType("LorveTra.InventoryRule"),
                                            nsName, token, useHttps);
            // Return the result
            if (resources.Length > 0)
            {
                // Extra links beyond the first are ignored.
                return resources[0];
            }
            else return null;
        }
        
        #endregion
        #region ClearIsUpgradableForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Forwards project.Id to the by-id clear.
        /// </summary>
        public void ClearIsUpgradableForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        {

            ClearIsUpgradableForProjectById(project.Id, nsName, token, useHttps);
        }


        #endregion
        #region ClearIsUpgradableForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Breaks the link that the first-or-null getter returns. With no current rule, nothing is
        /// sent.
        /// </summary>
        public void ClearIsUpgradableForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule isUpgradable = GetIsUpgradableForProjectById(projectId, nsName, token, useHttps);
            
            if (isUpgradable != null)
            {
            // The association GUID and the name string used in the read must stay identical, or
            // the rule read here would not be the one unlinked.
            _resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForProject"), projectId, new Guid[] { isUpgradable.Id });
            }
            
        }
        #endregion
        #region SetIsUpgradableForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Forwards both ids, so the rule must not be null.
        /// </summary>
        public void SetIsUpgradableForProject(Project project, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {

            SetIsUpgradableForProjectById(project.Id, isUpgradable.Id, nsName, token, useHttps);
        }
         
        #endregion
        #region SetIsUpgradableForProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Clears the current upgradability rule, then links childId as the single rule.
        /// </summary>
        public void SetIsUpgradableForProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Build the service
            ResourceModelService _resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear the associations for this resource for this association
            ClearIsUpgradableForProjectById(parentId, nsName, token, useHttps);

            // Perform the Form Association logic
            _resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForProject"), parentId, new Guid[] { childId });
            
        }
        #endregion
        #region GetDefaultPackagePolicyForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Forwards project.Id to the by-id read.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        {

            return GetDefaultPackagePolicyForProjectById(project.Id, nsName, token, useHttps);
        }
        #endregion
        #region GetDefaultPackagePolicyForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Although the name is singular, this association is read as many-valued and returns every
        /// linked InventoryRule as an array.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        {

            // Return the result
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(projectId, "DefaultPackagePolicyForProject",
                            Type.GetType("LorveTra.Project"), Type.GetType("LorveTra.InventoryRule"),
                            nsName, token, useHttps);
        }
        #endregion
        #region ClearDefaultPackagePolicyForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Forwards project.Id to the by-id clear.
        /// </summary>
        public void ClearDefaultPackagePolicyForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackagePolicyForProjectById(project.Id, nsName, token, useHttps);
        }
        #endregion
        #region ClearDefaultPackagePolicyForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Reads all linked policies and breaks them together. Example: with no policies linked,
        /// the read is empty and no write is made.
        /// </summary>
        public void ClearDefaultPackagePolicyForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            
            InventoryRule[] defaultPackagePolicies = GetDefaultPackagePolicyForProjectById(projectId, nsName, token, useHttps);
            
            if (defaultPackagePolicies != null && defaultPackagePolicies.Length > 0)
            {
            // All current ids go in a single BreakAssociation call rather than one call per
            // policy.
            _resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForProject"), projectId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicies));
            }
            
        }
        #endregion
        #region RemoveDefaultPackagePolicyForProject(InventoryRule[] defaultPackagePolicy, Project project, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Converts the given rules to ids and forwards them. Only these policies are unlinked.
        /// </summary>
        public void RemoveDefaultPackagePolicyForProject(InventoryRule[] defaultPackagePolicy, Project project, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveDefaultPackagePolicyForProjectById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), project.Id, nsName, token, useHttps);
        }
        #endregion
        #region RemoveDefaultPackagePolicyForProjectById(Guid[] defaultPackagePolicyIds, Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Breaks only the given ids, and does nothing for a null or empty array after obtaining
        /// the proxy.
        /// </summary>
        public void RemoveDefaultPackagePolicyForProjectById(Guid[] defaultPackagePolicyIds, Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
               if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
                {
            _resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForProject"), projectId, defaultPackagePolicyIds);
                }
        }
        #endregion
        #region SetDefaultPackagePolicyForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Forwards both ids, so the policy must not be null.
        /// </summary>
        public void SetDefaultPackagePolicyForProject(Project project, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {

            SetDefaultPackagePolicyForProjectById(project.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
         
        #endregion
        #region SetDefaultPackagePolicyForProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Clears every linked policy and then links the one childId, so a many-valued association
        /// ends with a single entry.
        /// </summary>
        public void SetDefaultPackagePolicyForProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Build the service
            ResourceModelService _resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear the associations for this resource for this association
            ClearDefaultPackagePolicyForProjectById(parentId, nsName, token, useHttps);

            // Perform the Form Association logic
            _resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForProject"), parentId, new Guid[] { childId });
            
        }
        #endregion
        // CRUD methods
        #region GetPurchaseOrderByIds(Guid[] ids, PurchaseOrderDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        public PurchaseOrder[] GetPurchaseOrderByIds(Guid[] ids, PurchaseOrderDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // fetchDataWith picks which data classes are loaded with each order. The type name
            // string must resolve, or the helper receives a null type.
            return (PurchaseOrder[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.PurchaseOrder"), nsName, token, useHttps);
        }
        #endregion
        #region GetAllPurchaseOrders(PurchaseOrderDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        public PurchaseOrder[] GetAllPurchaseOrders(PurchaseOrderDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Loads every PurchaseOrder the service returns, with the data classes that
            // fetchDataWith selects, cast from the helper's untyped result.
            return (PurchaseOrder[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.PurchaseOrder"), fetchDataWith, nsName, token, useHttps);
        }
        #endregion

        #region SavePurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Saves the order in one request and returns its GUID. A new order is first created so
        /// that it has an id. The data classes that are new or dirty are then collected, and
        /// everything is sent together in one SaveResource call.
        /// </summary>
        public Guid SavePurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Build Service
            ResourceModelService _resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Determine if a new resource needs to be created, and create it
            bool bIsNew = false;
             // Guid.Empty marks an order that was never saved. Any other id takes the update path,
             // with no check that the resource exists.
             if (purchaseOrder.Id.Equals(Guid.Empty))
            {   
                // bIsNew makes every non-null data class be sent below, whatever its dirty flag.
                // Creation uses only the name and description; the data classes travel in the
                // later save.
                bIsNew = true;
            
                // Create the resource
                PurchaseOrder newResource = (PurchaseOrder)ServiceHelper.CreateResource(purchaseOrder.Name, purchaseOrder.Description, Type.GetType("LorveTra.PurchaseOrder"), nsName, token, useHttps);

             // Copies the server-assigned id and audit fields back onto the caller's object, so
             // the argument is changed. The id stays set even if the later save fails, so calling
             // again with the same object takes the update path.
             purchaseOrder.SetProtectedInfo("_id", newResource.Id);
             purchaseOrder.OwnerNSGUID = newResource.OwnerNSGUID;
             purchaseOrder.CreateDate = newResource.CreateDate;
             purchaseOrder.CreatedBy = newResource.CreatedBy;
            }
    
            // Create the resource data object
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(purchaseOrder);
            
            // Create the class data array to send with the resource
        DataClassData dataClassData;
            // The ResourceData is built only after the id copy above, so that it is built from the
            // order with its new id. dataClasses gathers one DataClassData per class sent, in the
            // order AssociatedDocuments, Comment, LineItems, ParentLines,
            // PurchaseOrderInformation.
            global::System.Collections.ArrayList dataClasses = new global::System.Collections.ArrayList();

        // dataRows is one scratch list shared by every array-valued class. It is cleared before
        // each fill; without that, rows from one class would be sent again with the next.
        global::System.Collections.ArrayList dataRows = new global::System.Collections.ArrayList();

            // A null property is skipped entirely and sends no DataClassData. An empty array is a
            // different case, handled below.
            if ( purchaseOrder.AssociatedDocuments != null )
            {
                // An existing order sends this class only when IsDirty reports a change, while a
                // new order always sends it.
                if ( bIsNew || purchaseOrder.IsDirty("AssociatedDocuments") )
                {
                    AssociatedDocuments[] AssociatedDocuments = purchaseOrder.AssociatedDocuments;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "AssociatedDocuments";
                    // The class is identified both by its name and by the GUID that EnumHelper
                    // maps that name to.
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");

                    // Create the data rows
                    dataRows.Clear();
                    foreach ( AssociatedDocuments dataClass in AssociatedDocuments )
                    {
                        // Null entries are dropped. Example: an array of three documents with one
                        // null entry yields two rows.
                        if ( dataClass != null ) dataRows.Add(dataClass.MyDataRow);
                    }
                    
                    // Remove it from the resource if it's an empty array and was previously set in the purchaseOrder object
                    if ( AssociatedDocuments.Length == 0 ) 
                    {
                            // An empty array removes the class on the server at once, before
                            // SaveResource runs, and the DataClassData is still added below with
                            // DataRows left unset.
                            _resourceModelService.RemoveDataClassFromResource( purchaseOrder.Id, dataClassData.DataClassGUID );
                    }
                    else
                    {
                        // ToArray(Type) requires every MyDataRow to be a DataClassRowData;
                        // otherwise it throws InvalidCastException.
                        dataClassData.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
                    }

                    dataClasses.Add(dataClassData);
                }
            }
            // Comment is single-valued: it is sent as a one-row array built from its MyDataRow, so
            // there is no empty-array case.
            if ( purchaseOrder.Comment != null )
            {
                if ( bIsNew || purchaseOrder.IsDirty("Comment") )
                {
                    Comment Comment = purchaseOrder.Comment;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "Comment";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");

                    // Create the data rows
                    dataClassData.DataRows = new DataClassRowData[] {Comment.MyDataRow};

                    dataClasses.Add(dataClassData);
                }
            }
            // Handled like AssociatedDocuments: null entries are skipped, an empty array is
            // removed at once, and otherwise the rows are copied out of the shared list.
            if ( purchaseOrder.LineItems != null )
            {
                if ( bIsNew || purchaseOrder.IsDirty("LineItems") )
                {
                    LineItems[] LineItems = purchaseOrder.LineItems;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "LineItems";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("LineItems");

                    // Create the data rows
                    dataRows.Clear();
                    foreach ( LineItems dataClass in LineItems )
                    {
                        if ( dataClass != null ) dataRows.Add(dataClass.MyDataRow);
                    }
                    
                    // Remove it from the resource if it's an empty array and was previously set in the purchaseOrder object
                    if ( LineItems.Length == 0 ) 
                    {
                            // Example: a dirty LineItems set to an empty array on an existing
                            // order triggers RemoveDataClassFromResource and also sends a
                            // LineItems entry with no rows.
                            _resourceModelService.RemoveDataClassFromResource( purchaseOrder.Id, dataClassData.DataClassGUID );
                    }
                    else
                    {
                        dataClassData.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
                    }

                    dataClasses.Add(dataClassData);
                }
            }
            // Same array handling, applied to ParentLines, with the shared row list cleared again
            // first.
            if ( purchaseOrder.ParentLines != null )
            {
                if ( bIsNew || purchaseOrder.IsDirty("ParentLines") )
                {
                    ParentLines[] ParentLines = purchaseOrder.ParentLines;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "ParentLines";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("ParentLines");

                    // Create the data rows
                    dataRows.Clear();
                    foreach ( ParentLines dataClass in ParentLines )
                    {
                        if ( dataClass != null ) dataRows.Add(dataClass.MyDataRow);
                    }
                    
                    // Remove it from the resource if it's an empty array and was previously set in the purchaseOrder object
                    if ( ParentLines.Length == 0 ) 
                    {
                            // An empty ParentLines array is removed right away, before the
                            // combined save.
                            _resourceModelService.RemoveDataClassFromResource( purchaseOrder.Id, dataClassData.DataClassGUID );
                    }
                    else
                    {
                        dataClassData.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
                    }

                    dataClasses.Add(dataClassData);
                }
            }
            // Single-valued like Comment: one row from PurchaseOrderInformation.MyDataRow when the
            // property is non-null and either new or dirty.
            if ( purchaseOrder.PurchaseOrderInformation != null )
            {
                if ( bIsNew || purchaseOrder.IsDirty("PurchaseOrderInformation") )
                {
                    PurchaseOrderInformation PurchaseOrderInformation = purchaseOrder.PurchaseOrderInformation;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "PurchaseOrderInformation";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("PurchaseOrderInformation");

                    // Create the data rows
                    dataClassData.DataRows = new DataClassRowData[] {PurchaseOrderInformation.MyDataRow};

                    dataClasses.Add(dataClassData);
                }
            }
            // Add the dataclasses to the resource
            resourceData.ClassData = (DataClassData[])dataClasses.ToArray(typeof(DataClassData));
            
            // Perform save and return id of saved object
            try 
            {
                    // The resource fields and every collected data class are sent together in this
                    // one call.
                    _resourceModelService.SaveResource(resourceData);
            }
            catch (Exception ex)
            {
                    // Any failure is rethrown as a plain Exception naming the type and id, with
                    // the original kept as InnerException. The dirty flags are then not cleared,
                    // so the same changes are sent again on the next save.
                    throw new Exception(string.Format("Error saving resource: {0} - {1}", "PurchaseOrder", purchaseOrder.Id.ToString()), ex);
            }
            

            // Clear dirty flags for this resource
            purchaseOrder.ClearDirtyAttributes();
            
            // Returns the ResourceGUID of the resource data built from the order, which follows
            // the id copied at creation for a new order.
            return resourceData.ResourceGUID;
        }
          
        #endregion

        #region DeletePurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Forwards purchaseOrder.Id, so a null order throws before any service call.
        /// </summary>
        public void DeletePurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DeletePurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);
        }
        #endregion

        #region DeletePurchaseOrderById(Guid purchaseOrderId, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Deletes by id with a single DeleteResource call. No association is cleared here first,
        /// and the id is passed through unchecked, Guid.Empty included.
        /// </summary>
        public void DeletePurchaseOrderById(Guid purchaseOrderId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Build Service
            ResourceModelService _resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Delete the resource
             _resourceModelService.DeleteResource(purchaseOrderId);
        }
        #endregion 
        #region GetReceiveToStockroomForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Forwards purchaseOrder.Id to the by-id read.
        /// </summary>
        public Stockroom GetReceiveToStockroomForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetReceiveToStockroomForPurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);
        }
        #endregion
        #region GetReceiveToStockroomForPurchaseOrderById(Guid purchaseOrderId, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Single-valued read under ReceiveToStockroomForPurchaseOrder, with the purchase order as
        /// parent: returns the first Stockroom, or null when none is linked.
        /// </summary>
        public Stockroom GetReceiveToStockroomForPurchaseOrderById(Guid purchaseOrderId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Fetch the child resource initially
            Stockroom[] resources = (Stockroom[])ServiceHelper.GetAssociatedResourcesForParent(
                                            purchaseOrderId, "ReceiveToStockroomForPurchaseOrder",
                                            Type.GetType("LorveTra.PurchaseOrder"), Type.GetType("LorveTra.Stockroom"),
                                            nsName, token, useHttps);
            // Return the result
            if (resources.Length > 0)
            {
                // Only the first stockroom is returned; any others linked under this association
                // are ignored.
                return resources[0];
            }
            else return null;
        }
        
        #endregion
        #region ClearReceiveToStockroomForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Forwards purchaseOrder.Id to the by-id clear.
        /// </summary>
        public void ClearReceiveToStockroomForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearReceiveToStockroomForPurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);
        }


        #endregion

        #region ClearReceiveToStockroomForPurchaseOrderById(Guid purchaseOrderId, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Breaks the link to the stockroom the getter reports. When nothing is linked, no
        /// BreakAssociation is sent.
        /// </summary>
        public void ClearReceiveToStockroomForPurchaseOrderById(Guid purchaseOrderId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            Stockroom receiveToStockroom = GetReceiveToStockroomForPurchaseOrderById(purchaseOrderId, nsName, token, useHttps);
            
            if (receiveToStockroom != null)
            {
            // The single stockroom id is wrapped in the Guid array that BreakAssociation requires.
            _resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ReceiveToStockroomForPurchaseOrder"), purchaseOrderId, new Guid[] { receiveToStockroom.Id });
            }
            
        }
        #endregion
        #region SetReceiveToStockroomForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token, bool useHttps)
        /// <summary>
        /// Reads both ids and forwards them to the by-id setter, so neither the order nor the
        /// stockroom may be null.
        /// </summary>
        public void SetReceiveToStockroomForPurchaseOrder(PurchaseOrder purchaseOrder, Stockroom receiveToStockroom, string nsName, ProxySecurityToken token, bool useHttps)
        {

            SetReceiveToStockroomForPurchaseOrderById(purchaseOrder.Id, receiveToStockroom.Id, nsName, token, useHttps);
        }
        #endregion

              
    }

}
