using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace LorveTra
{
    public partial class ResourceService
    {
        #region Relationship Methods

        #region Relationship ServiceDeskProblemsForGZSoftwareInstallationFile
        /// <summary>
        /// Gets the ServiceDeskProblemsForGZSoftwareInstallationFile of the specified GZSoftwareInstallationFile.
        /// </summary>
        /// <param name="gZSoftwareInstallationFile">The GZSoftwareInstallationFile</param>
        /// <returns>The associated ServiceDeskProblemsForGZSoftwareInstallationFile</returns>
        public ServiceDeskProblem[] GetServiceDeskProblemsForGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskProblemsForGZSoftwareInstallationFileById( gZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Gets the ServiceDeskProblemsForGZSoftwareInstallationFile of the specified GZSoftwareInstallationFile by its id.
        /// </summary>
        /// <param name="gZSoftwareInstallationFileId">The id of the GZSoftwareInstallationFile</param>
        /// <returns>The associated ServiceDeskProblemsForGZSoftwareInstallationFile</returns>
        public ServiceDeskProblem[] GetServiceDeskProblemsForGZSoftwareInstallationFileById(Guid gZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The type names must resolve within this assembly, since Type.GetType with a name
            // that is not assembly-qualified looks only in the calling assembly and mscorlib.
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(gZSoftwareInstallationFileId, "ServiceDeskProblemsForGZSoftwareInstallationFile", Type.GetType("LorveTra.GZSoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the association between the specified ServiceDeskProblemsForGZSoftwareInstallationFile and the specified GZSoftwareInstallationFile.
        /// </summary>
        /// <param name="gZSoftwareInstallationFile">The GZSoftwareInstallationFile</param>
        public void ClearServiceDeskProblemsForGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskProblemsForGZSoftwareInstallationFileById(gZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the association between the ServiceDeskProblemsForGZSoftwareInstallationFile and the GZSoftwareInstallationFile with the specified ids.
        /// </summary>
        /// <param name="gZSoftwareInstallationFileId">The id of the GZSoftwareInstallationFile</param>
        public void ClearServiceDeskProblemsForGZSoftwareInstallationFileById(Guid gZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The service is obtained before the read because the same name, token and HTTPS
            // choice serve both calls.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] servicedeskproblemsforgzsoftwareinstallationfile = GetServiceDeskProblemsForGZSoftwareInstallationFileById(gZSoftwareInstallationFileId, nsName, token, useHttps);
            // The current links are read first because BreakAssociation needs the child ids. With
            // no linked problems, no call is made to the service.
            if (servicedeskproblemsforgzsoftwareinstallationfile != null && servicedeskproblemsforgzsoftwareinstallationfile.Length > 0)
            {
                // The relationship name is turned into its GUID. It must match the name used in
                // the Get call, or a different link set is broken.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForGZSoftwareInstallationFile"), gZSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(servicedeskproblemsforgzsoftwareinstallationfile));
            }
        }

        /// <summary>
        /// Breaks the association between the specified ServiceDeskProblemsForGZSoftwareInstallationFile and the specified GZSoftwareInstallationFile.
        /// </summary>
        /// <param name="serviceDeskProblems">The ServiceDeskProblemsForGZSoftwareInstallationFile</param>
        /// <param name="gZSoftwareInstallationFile">The GZSoftwareInstallationFile</param>
        public void RemoveServiceDeskProblemsForGZSoftwareInstallationFile(ServiceDeskProblem[] serviceDeskProblems, GZSoftwareInstallationFile gZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Resources are turned into their ids so that the null and empty check in the id
            // overload applies.
            RemoveServiceDeskProblemsForGZSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), gZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the association between the specified ServiceDeskProblemsForGZSoftwareInstallationFile and the GZSoftwareInstallationFile with the specified id.
        /// </summary>
        /// <param name="serviceDeskProblemsIds">The id of the ServiceDeskProblemsForGZSoftwareInstallationFile.</param>
        /// <param name="gZSoftwareInstallationFileId">The id of the GZSoftwareInstallationFile</param>
        public void RemoveServiceDeskProblemsForGZSoftwareInstallationFileById(Guid[] serviceDeskProblemsIds, Guid gZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id list leaves all links in place and sends nothing to the server.
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                // Only the given problem ids are unlinked; other problems stay linked to the file.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForGZSoftwareInstallationFile"), gZSoftwareInstallationFileId, serviceDeskProblemsIds);
            }
        }

        /// <summary>
        /// Sets the ServiceDeskProblemsForGZSoftwareInstallationFile of the specified GZSoftwareInstallationFile to the specified ServiceDeskProblemsForGZSoftwareInstallationFile.
        /// </summary>
        /// <param name="gZSoftwareInstallationFile">The GZSoftwareInstallationFile</param>
        /// <param name="serviceDeskProblems">The new ServiceDeskProblemsForGZSoftwareInstallationFile</param>
        public void SetServiceDeskProblemsForGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null, since their ids are read here.
            SetServiceDeskProblemsForGZSoftwareInstallationFileById( gZSoftwareInstallationFile.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Sets the ServiceDeskProblemsForGZSoftwareInstallationFile of the specified GZSoftwareInstallationFile to the specified ServiceDeskProblemsForGZSoftwareInstallationFile.
        /// </summary>
        /// <param name="parentId">The id of the GZSoftwareInstallationFile</param>
        /// <param name="childId">The id of the new ServiceDeskProblemsForGZSoftwareInstallationFile.</param>
        public void SetServiceDeskProblemsForGZSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The service is obtained with the same connection settings that the Clear step below
            // uses.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Every problem currently linked is removed before the new link is formed. A failure
            // between the two calls leaves the file with no problems linked.
            ClearServiceDeskProblemsForGZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            // The Clear step above runs first, so after this call the file is linked to exactly
            // this one problem, not added to the problems it already had.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForGZSoftwareInstallationFile"), parentId, new Guid[] { childId });
        }
        #endregion
        #region Relationship IsInstalledForGZSoftwareInstallationFile
        /// <summary>
        /// Gets the IsInstalledForGZSoftwareInstallationFile of the specified GZSoftwareInstallationFile.
        /// </summary>
        /// <param name="gZSoftwareInstallationFile">The GZSoftwareInstallationFile</param>
        /// <returns>The associated IsInstalledForGZSoftwareInstallationFile</returns>
        public InventoryRule GetIsInstalledForGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForGZSoftwareInstallationFileById( gZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Gets the IsInstalledForGZSoftwareInstallationFile of the specified GZSoftwareInstallationFile by its id.
        /// </summary>
        /// <param name="gZSoftwareInstallationFileId">The id of the GZSoftwareInstallationFile</param>
        /// <returns>The associated IsInstalledForGZSoftwareInstallationFile</returns>
        public InventoryRule GetIsInstalledForGZSoftwareInstallationFileById(Guid gZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            //GetAssociatedResourcesForParent
            InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(gZSoftwareInstallationFileId, "IsInstalledForGZSoftwareInstallationFile", Type.GetType("LorveTra.GZSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (associatedResources.Length > 0)
                return associatedResources[0];
            // A file with no IsInstalled rule yields null, which the Clear method relies on to
            // skip the break call.
            return null;
        }

        /// <summary>
        /// Breaks the association between the specified IsInstalledForGZSoftwareInstallationFile and the specified GZSoftwareInstallationFile.
        /// </summary>
        /// <param name="gZSoftwareInstallationFile">The GZSoftwareInstallationFile</param>
        public void ClearIsInstalledForGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForGZSoftwareInstallationFileById(gZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the association between the IsInstalledForGZSoftwareInstallationFile and the GZSoftwareInstallationFile with the specified ids.
        /// </summary>
        /// <param name="gZSoftwareInstallationFileId">The id of the GZSoftwareInstallationFile</param>
        public void ClearIsInstalledForGZSoftwareInstallationFileById(Guid gZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isInstalled = GetIsInstalledForGZSoftwareInstallationFileById(gZSoftwareInstallationFileId, nsName, token, useHttps);
            if (isInstalled != null)
            {
                // Only the one rule found by Get is unlinked, so only that link is removed when
                // several exist.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForGZSoftwareInstallationFile"), gZSoftwareInstallationFileId, new Guid[] { isInstalled.Id });
            }
        }

        /// <summary>
        /// Sets the IsInstalledForGZSoftwareInstallationFile of the specified GZSoftwareInstallationFile to the specified IsInstalledForGZSoftwareInstallationFile.
        /// </summary>
        /// <param name="gZSoftwareInstallationFile">The GZSoftwareInstallationFile</param>
        /// <param name="isInstalled">The new IsInstalledForGZSoftwareInstallationFile</param>
        public void SetIsInstalledForGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null, since their ids are read here.
            SetIsInstalledForGZSoftwareInstallationFileById( gZSoftwareInstallationFile.Id, isInstalled.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Sets the IsInstalledForGZSoftwareInstallationFile of the specified GZSoftwareInstallationFile to the specified IsInstalledForGZSoftwareInstallationFile.
        /// </summary>
        /// <param name="parentId">The id of the GZSoftwareInstallationFile</param>
        /// <param name="childId">The id of the new IsInstalledForGZSoftwareInstallationFile.</param>
        public void SetIsInstalledForGZSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsInstalledForGZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            // The Clear step above runs first, so the file keeps at most one IsInstalled rule,
            // matching the Get method, which returns only the first one.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForGZSoftwareInstallationFile"), parentId, new Guid[] { childId });
        }
        #endregion
        #region Relationship IsApplicableForGZSoftwareInstallationFile
        /// <summary>
        /// Gets the IsApplicableForGZSoftwareInstallationFile of the specified GZSoftwareInstallationFile.
        /// </summary>
        /// <param name="gZSoftwareInstallationFile">The GZSoftwareInstallationFile</param>
        /// <returns>The associated IsApplicableForGZSoftwareInstallationFile</returns>
        public InventoryRule GetIsApplicableForGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForGZSoftwareInstallationFileById( gZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Gets the IsApplicableForGZSoftwareInstallationFile of the specified GZSoftwareInstallationFile by its id.
        /// </summary>
        /// <param name="gZSoftwareInstallationFileId">The id of the GZSoftwareInstallationFile</param>
        /// <returns>The associated IsApplicableForGZSoftwareInstallationFile</returns>
        public InventoryRule GetIsApplicableForGZSoftwareInstallationFileById(Guid gZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            //GetAssociatedResourcesForParent
            InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(gZSoftwareInstallationFileId, "IsApplicableForGZSoftwareInstallationFile", Type.GetType("LorveTra.GZSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (associatedResources.Length > 0)
                return associatedResources[0];
            // A file with no IsApplicable rule yields null, which the Clear method relies on to
            // skip the break call.
            return null;
        }

        /// <summary>
        /// Breaks the association between the specified IsApplicableForGZSoftwareInstallationFile and the specified GZSoftwareInstallationFile.
        /// </summary>
        /// <param name="gZSoftwareInstallationFile">The GZSoftwareInstallationFile</param>
        public void ClearIsApplicableForGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForGZSoftwareInstallationFileById(gZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the association between the IsApplicableForGZSoftwareInstallationFile and the GZSoftwareInstallationFile with the specified ids.
        /// </summary>
        /// <param name="gZSoftwareInstallationFileId">The id of the GZSoftwareInstallationFile</param>
        public void ClearIsApplicableForGZSoftwareInstallationFileById(Guid gZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isApplicable = GetIsApplicableForGZSoftwareInstallationFileById(gZSoftwareInstallationFileId, nsName, token, useHttps);
            if (isApplicable != null)
            {
                // Only the one rule found by Get is unlinked, so only that link is removed when
                // several exist.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForGZSoftwareInstallationFile"), gZSoftwareInstallationFileId, new Guid[] { isApplicable.Id });
            }
        }

        /// <summary>
        /// Sets the IsApplicableForGZSoftwareInstallationFile of the specified GZSoftwareInstallationFile to the specified IsApplicableForGZSoftwareInstallationFile.
        /// </summary>
        /// <param name="gZSoftwareInstallationFile">The GZSoftwareInstallationFile</param>
        /// <param name="isApplicable">The new IsApplicableForGZSoftwareInstallationFile</param>
        public void SetIsApplicableForGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null, since their ids are read here.
            SetIsApplicableForGZSoftwareInstallationFileById( gZSoftwareInstallationFile.Id, isApplicable.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Sets the IsApplicableForGZSoftwareInstallationFile of the specified GZSoftwareInstallationFile to the specified IsApplicableForGZSoftwareInstallationFile.
        /// </summary>
        /// <param name="parentId">The id of the GZSoftwareInstallationFile</param>
        /// <param name="childId">The id of the new IsApplicableForGZSoftwareInstallationFile.</param>
        public void SetIsApplicableForGZSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsApplicableForGZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            // The Clear step above runs first, so the file keeps at most one IsApplicable rule,
            // matching the Get method, which returns only the first one.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForGZSoftwareInstallationFile"), parentId, new Guid[] { childId });
        }
        #endregion
        #region Relationship ServiceDeskIncidentsForGZSoftwareInstallationFile
        /// <summary>
        /// Gets the ServiceDeskIncidentsForGZSoftwareInstallationFile of the specified GZSoftwareInstallationFile.
        /// </summary>
        /// <param name="gZSoftwareInstallationFile">The GZSoftwareInstallationFile</param>
        /// <returns>The associated ServiceDeskIncidentsForGZSoftwareInstallationFile</returns>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskIncidentsForGZSoftwareInstallationFileById( gZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Gets the ServiceDeskIncidentsForGZSoftwareInstallationFile of the specified GZSoftwareInstallationFile by its id.
        /// </summary>
        /// <param name="gZSoftwareInstallationFileId">The id of the GZSoftwareInstallationFile</param>
        /// <returns>The associated ServiceDeskIncidentsForGZSoftwareInstallationFile</returns>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForGZSoftwareInstallationFileById(Guid gZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Parent and child type names tell the helper which resource classes to build from the
            // result.
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(gZSoftwareInstallationFileId, "ServiceDeskIncidentsForGZSoftwareInstallationFile", Type.GetType("LorveTra.GZSoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the association between the specified ServiceDeskIncidentsForGZSoftwareInstallationFile and the specified GZSoftwareInstallationFile.
        /// </summary>
        /// <param name="gZSoftwareInstallationFile">The GZSoftwareInstallationFile</param>
        public void ClearServiceDeskIncidentsForGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskIncidentsForGZSoftwareInstallationFileById(gZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the association between the ServiceDeskIncidentsForGZSoftwareInstallationFile and the GZSoftwareInstallationFile with the specified ids.
        /// </summary>
        /// <param name="gZSoftwareInstallationFileId">The id of the GZSoftwareInstallationFile</param>
        public void ClearServiceDeskIncidentsForGZSoftwareInstallationFileById(Guid gZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] servicedeskincidentsforgzsoftwareinstallationfile = GetServiceDeskIncidentsForGZSoftwareInstallationFileById(gZSoftwareInstallationFileId, nsName, token, useHttps);
            // The current links are read first because BreakAssociation needs the child ids. With
            // no linked incidents, no call is made to the service.
            if (servicedeskincidentsforgzsoftwareinstallationfile != null && servicedeskincidentsforgzsoftwareinstallationfile.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForGZSoftwareInstallationFile"), gZSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(servicedeskincidentsforgzsoftwareinstallationfile));
            }
        }

        /// <summary>
        /// Breaks the association between the specified ServiceDeskIncidentsForGZSoftwareInstallationFile and the specified GZSoftwareInstallationFile.
        /// </summary>
        /// <param name="serviceDeskIncidents">The ServiceDeskIncidentsForGZSoftwareInstallationFile</param>
        /// <param name="gZSoftwareInstallationFile">The GZSoftwareInstallationFile</param>
        public void RemoveServiceDeskIncidentsForGZSoftwareInstallationFile(ServiceDeskIncident[] serviceDeskIncidents, GZSoftwareInstallationFile gZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Resources are turned into their ids so that the null and empty check in the id
            // overload applies.
            RemoveServiceDeskIncidentsForGZSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), gZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the association between the specified ServiceDeskIncidentsForGZSoftwareInstallationFile and the GZSoftwareInstallationFile with the specified id.
        /// </summary>
        /// <param name="serviceDeskIncidentsIds">The id of the ServiceDeskIncidentsForGZSoftwareInstallationFile.</param>
        /// <param name="gZSoftwareInstallationFileId">The id of the GZSoftwareInstallationFile</param>
        public void RemoveServiceDeskIncidentsForGZSoftwareInstallationFileById(Guid[] serviceDeskIncidentsIds, Guid gZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id list leaves all links in place and sends nothing to the server.
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                // Only the given incident ids are unlinked; other incidents stay linked to the
                // file.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForGZSoftwareInstallationFile"), gZSoftwareInstallationFileId, serviceDeskIncidentsIds);
            }
        }

        /// <summary>
        /// Sets the ServiceDeskIncidentsForGZSoftwareInstallationFile of the specified GZSoftwareInstallationFile to the specified ServiceDeskIncidentsForGZSoftwareInstallationFile.
        /// </summary>
        /// <param name="gZSoftwareInstallationFile">The GZSoftwareInstallationFile</param>
        /// <param name="serviceDeskIncidents">The new ServiceDeskIncidentsForGZSoftwareInstallationFile</param>
        public void SetServiceDeskIncidentsForGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null, since their ids are read here.
            SetServiceDeskIncidentsForGZSoftwareInstallationFileById( gZSoftwareInstallationFile.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Sets the ServiceDeskIncidentsForGZSoftwareInstallationFile of the specified GZSoftwareInstallationFile to the specified ServiceDeskIncidentsForGZSoftwareInstallationFile.
        /// </summary>
        /// <param name="parentId">The id of the GZSoftwareInstallationFile</param>
        /// <param name="childId">The id of the new ServiceDeskIncidentsForGZSoftwareInstallationFile.</param>
        public void SetServiceDeskIncidentsForGZSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskIncidentsForGZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            // The Clear step above runs first, so after this call the file is linked to exactly
            // this one incident.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForGZSoftwareInstallationFile"), parentId, new Guid[] { childId });
        }
        #endregion
        #region Relationship IsUpgradableForGZSoftwareInstallationFile
        /// <summary>
        /// Gets the IsUpgradableForGZSoftwareInstallationFile of the specified GZSoftwareInstallationFile.
        /// </summary>
        /// <param name="gZSoftwareInstallationFile">The GZSoftwareInstallationFile</param>
        /// <returns>The associated IsUpgradableForGZSoftwareInstallationFile</returns>
        public InventoryRule GetIsUpgradableForGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsUpgradableForGZSoftwareInstallationFileById( gZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Gets the IsUpgradableForGZSoftwareInstallationFile of the specified GZSoftwareInstallationFile by its id.
        /// </summary>
        /// <param name="gZSoftwareInstallationFileId">The id of the GZSoftwareInstallationFile</param>
        /// <returns>The associated IsUpgradableForGZSoftwareInstallationFile</returns>
        public InventoryRule GetIsUpgradableForGZSoftwareInstallationFileById(Guid gZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            //GetAssociatedResourcesForParent
            InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(gZSoftwareInstallationFileId, "IsUpgradableForGZSoftwareInstallationFile", Type.GetType("LorveTra.GZSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (associatedResources.Length > 0)
                return associatedResources[0];
            // A file with no IsUpgradable rule yields null, which the Clear method relies on to
            // skip the break call.
            return null;
        }

        /// <summary>
        /// Breaks the association between the specified IsUpgradableForGZSoftwareInstallationFile and the specified GZSoftwareInstallationFile.
        /// </summary>
        /// <param name="gZSoftwareInstallationFile">The GZSoftwareInstallationFile</param>
        public void ClearIsUpgradableForGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsUpgradableForGZSoftwareInstallationFileById(gZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the association between the IsUpgradableForGZSoftwareInstallationFile and the GZSoftwareInstallationFile with the specified ids.
        /// </summary>
        /// <param name="gZSoftwareInstallationFileId">The id of the GZSoftwareInstallationFile</param>
        public void ClearIsUpgradableForGZSoftwareInstallationFileById(Guid gZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isUpgradable = GetIsUpgradableForGZSoftwareInstallationFileById(gZSoftwareInstallationFileId, nsName, token, useHttps);
            if (isUpgradable != null)
            {
                // Only the one rule found by Get is unlinked, so only that link is removed when
                // several exist.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForGZSoftwareInstallationFile"), gZSoftwareInstallationFileId, new Guid[] { isUpgradable.Id });
            }
        }

        /// <summary>
        /// Sets the IsUpgradableForGZSoftwareInstallationFile of the specified GZSoftwareInstallationFile to the specified IsUpgradableForGZSoftwareInstallationFile.
        /// </summary>
        /// <param name="gZSoftwareInstallationFile">The GZSoftwareInstallationFile</param>
        /// <param name="isUpgradable">The new IsUpgradableForGZSoftwareInstallationFile</param>
        public void SetIsUpgradableForGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null, since their ids are read here.
            SetIsUpgradableForGZSoftwareInstallationFileById( gZSoftwareInstallationFile.Id, isUpgradable.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Sets the IsUpgradableForGZSoftwareInstallationFile of the specified GZSoftwareInstallationFile to the specified IsUpgradableForGZSoftwareInstallationFile.
        /// </summary>
        /// <param name="parentId">The id of the GZSoftwareInstallationFile</param>
        /// <param name="childId">The id of the new IsUpgradableForGZSoftwareInstallationFile.</param>
        public void SetIsUpgradableForGZSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsUpgradableForGZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            // The Clear step above runs first, so the file keeps at most one IsUpgradable rule,
            // matching the Get method, which returns only the first one.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForGZSoftwareInstallationFile"), parentId, new Guid[] { childId });
        }
        #endregion
        #region Relationship DefaultPackagePolicyForGZSoftwareInstallationFile
        /// <summary>
        /// Gets the DefaultPackagePolicyForGZSoftwareInstallationFile of the specified GZSoftwareInstallationFile.
        /// </summary>
        /// <param name="gZSoftwareInstallationFile">The GZSoftwareInstallationFile</param>
        /// <returns>The associated DefaultPackagePolicyForGZSoftwareInstallationFile</returns>
        public InventoryRule[] GetDefaultPackagePolicyForGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackagePolicyForGZSoftwareInstallationFileById( gZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Gets the DefaultPackagePolicyForGZSoftwareInstallationFile of the specified GZSoftwareInstallationFile by its id.
        /// </summary>
        /// <param name="gZSoftwareInstallationFileId">The id of the GZSoftwareInstallationFile</param>
        /// <returns>The associated DefaultPackagePolicyForGZSoftwareInstallationFile</returns>
        public InventoryRule[] GetDefaultPackagePolicyForGZSoftwareInstallationFileById(Guid gZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The result is cast to InventoryRule[], so the child type name must stay
            // LorveTra.InventoryRule.
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(gZSoftwareInstallationFileId, "DefaultPackagePolicyForGZSoftwareInstallationFile", Type.GetType("LorveTra.GZSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the association between the specified DefaultPackagePolicyForGZSoftwareInstallationFile and the specified GZSoftwareInstallationFile.
        /// </summary>
        /// <param name="gZSoftwareInstallationFile">The GZSoftwareInstallationFile</param>
        public void ClearDefaultPackagePolicyForGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackagePolicyForGZSoftwareInstallationFileById(gZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the association between the DefaultPackagePolicyForGZSoftwareInstallationFile and the GZSoftwareInstallationFile with the specified ids.
        /// </summary>
        /// <param name="gZSoftwareInstallationFileId">The id of the GZSoftwareInstallationFile</param>
        public void ClearDefaultPackagePolicyForGZSoftwareInstallationFileById(Guid gZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] defaultpackagepolicyforgzsoftwareinstallationfile = GetDefaultPackagePolicyForGZSoftwareInstallationFileById(gZSoftwareInstallationFileId, nsName, token, useHttps);
            // The current links are read first because BreakAssociation needs the child ids. With
            // no linked policies, no call is made to the service.
            if (defaultpackagepolicyforgzsoftwareinstallationfile != null && defaultpackagepolicyforgzsoftwareinstallationfile.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForGZSoftwareInstallationFile"), gZSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(defaultpackagepolicyforgzsoftwareinstallationfile));
            }
        }

        /// <summary>
        /// Breaks the association between the specified DefaultPackagePolicyForGZSoftwareInstallationFile and the specified GZSoftwareInstallationFile.
        /// </summary>
        /// <param name="defaultPackagePolicy">The DefaultPackagePolicyForGZSoftwareInstallationFile</param>
        /// <param name="gZSoftwareInstallationFile">The GZSoftwareInstallationFile</param>
        public void RemoveDefaultPackagePolicyForGZSoftwareInstallationFile(InventoryRule[] defaultPackagePolicy, GZSoftwareInstallationFile gZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Resources are turned into their ids so that the null and empty check in the id
            // overload applies.
            RemoveDefaultPackagePolicyForGZSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), gZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the association between the specified DefaultPackagePolicyForGZSoftwareInstallationFile and the GZSoftwareInstallationFile with the specified id.
        /// </summary>
        /// <param name="defaultPackagePolicyIds">The id of the DefaultPackagePolicyForGZSoftwareInstallationFile.</param>
        /// <param name="gZSoftwareInstallationFileId">The id of the GZSoftwareInstallationFile</param>
        public void RemoveDefaultPackagePolicyForGZSoftwareInstallationFileById(Guid[] defaultPackagePolicyIds, Guid gZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id list leaves all links in place and sends nothing to the server.
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                // Only the given policy ids are unlinked; other policies stay linked to the file.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForGZSoftwareInstallationFile"), gZSoftwareInstallationFileId, defaultPackagePolicyIds);
            }
        }

        /// <summary>
        /// Sets the DefaultPackagePolicyForGZSoftwareInstallationFile of the specified GZSoftwareInstallationFile to the specified DefaultPackagePolicyForGZSoftwareInstallationFile.
        /// </summary>
        /// <param name="gZSoftwareInstallationFile">The GZSoftwareInstallationFile</param>
        /// <param name="defaultPackagePolicy">The new DefaultPackagePolicyForGZSoftwareInstallationFile</param>
        public void SetDefaultPackagePolicyForGZSoftwareInstallationFile(GZSoftwareInstallationFile gZSoftwareInstallationFile, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null, since their ids are read here.
            SetDefaultPackagePolicyForGZSoftwareInstallationFileById( gZSoftwareInstallationFile.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Sets the DefaultPackagePolicyForGZSoftwareInstallationFile of the specified GZSoftwareInstallationFile to the specified DefaultPackagePolicyForGZSoftwareInstallationFile.
        /// </summary>
        /// <param name="parentId">The id of the GZSoftwareInstallationFile</param>
        /// <param name="childId">The id of the new DefaultPackagePolicyForGZSoftwareInstallationFile.</param>
        public void SetDefaultPackagePolicyForGZSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearDefaultPackagePolicyForGZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            // The Clear step above removes every linked package policy, so although Get returns an
            // array, this leaves the file with exactly one policy.
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForGZSoftwareInstallationFile"), parentId, new Guid[] { childId });
        }
        #endregion
        #region HashedResource
        /// <summary>
        /// Gets the HashedResources with the specified ids.
        /// </summary>
        /// <param name="ids">The ids of the HashedResources</param>
        /// <param name="fetchDataWith">The data classes to fetch with the resources</param>
        /// <returns>The HashedResources</returns>
        public HashedResource[] GetHashedResourceByIds(Guid[] ids, HashedResourceDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // fetchDataWith picks the data classes loaded with each resource.
            return (HashedResource[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.HashedResource"), nsName, token, useHttps);
        }
        /// <summary>
        /// Gets all HashedResources.
        /// </summary>
        /// <param name="fetchDataWith">The data classes to fetch with the resources</param>
        /// <returns>All HashedResources</returns>
        public HashedResource[] GetAllHashedResources(HashedResourceDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This fetches every HashedResource on the server, so the cost grows with their
            // number.
            return (HashedResource[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.HashedResource"), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Saves the specified HashedResource, creating it first if it has no id yet.
        /// </summary>
        /// <param name="hashedResource">The HashedResource</param>
        /// <returns>The id of the saved HashedResource</returns>
        public Guid SaveHashedResource(HashedResource hashedResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A resource with an empty id has never been created on the server. It is created
            // first, then saved like any existing resource.
            if (hashedResource.Id.Equals(Guid.Empty))
            {
                HashedResource createdResource = (HashedResource)ServiceHelper.CreateResource(hashedResource.Name, hashedResource.Description, Type.GetType("LorveTra.HashedResource"), nsName, token, useHttps);
                // The id is only settable through SetProtectedInfo. It must be written before
                // CreateResourceDataFromResource below, or the save would carry an empty GUID.
                hashedResource.SetProtectedInfo("_id", createdResource.Id);
                // Owner, creation date and creator are set by the server on creation, so they are
                // copied back to keep the local object in step with it.
                hashedResource.OwnerNSGUID = createdResource.OwnerNSGUID;
                hashedResource.CreateDate = createdResource.CreateDate;
                hashedResource.CreatedBy = createdResource.CreatedBy;
            }
            Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(hashedResource);
            ArrayList classData = new ArrayList();
            // No data class entries are added, so ClassData is sent as an empty array rather than
            // null.
            resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])classData.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));
            try
            {
                service.SaveResource(resourceData);
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception. For a new resource the
                // message shows the id just assigned by the create step.
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "HashedResource", hashedResource.Id), ex);
            }
            // This runs only after SaveResource succeeds, so a failed save leaves the attributes
            // marked dirty for a retry.
            hashedResource.ClearDirtyAttributes();
            // The id is taken from the resource data, which carries the created id when the
            // resource was new.
            return resourceData.ResourceGUID;
        }

        /// <summary>
        /// Deletes the specified HashedResource.
        /// </summary>
        /// <param name="hashedResource">The HashedResource</param>
        public void DeleteHashedResource(HashedResource hashedResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            DeleteHashedResourceById(hashedResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Deletes the HashedResource with the specified id.
        /// </summary>
        /// <param name="hashedResourceId">The id of the HashedResource</param>
        public void DeleteHashedResourceById(Guid hashedResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the resource id is sent; the local object, if any, is left unchanged.
            service.DeleteResource(hashedResourceId);
        }
        #endregion
        #region Relationship ServiceDeskChangesAffectingResourceForHashedResource
        /// <summary>
        /// Gets the ServiceDeskChangesAffectingResourceForHashedResource of the specified HashedResource.
        /// </summary>
        /// <param name="hashedResource">The HashedResource</param>
        /// <returns>The associated ServiceDeskChangesAffectingResourceForHashedResource</returns>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForHashedResource(HashedResource hashedResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskChangesAffectingResourceForHashedResourceById( hashedResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Gets the ServiceDeskChangesAffectingResourceForHashedResource of the specified HashedResource by its id.
        /// </summary>
        /// <param name="hashedResourceId">The id of the HashedResource</param>
        /// <returns>The associated ServiceDeskChangesAffectingResourceForHashedResource</returns>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForHashedResourceById(Guid hashedResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The result is cast to ServiceDeskChange[], so the child type name must stay
            // LorveTra.ServiceDeskChange.
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(hashedResourceId, "ServiceDeskChangesAffectingResourceForHashedResource", Type.GetType("LorveTra.HashedResource"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the association between the specified ServiceDeskChangesAffectingResourceForHashedResource and the specified HashedResource.
        /// </summary>
        /// <param name="hashedResource">The HashedResource</param>
        public void ClearServiceDeskChangesAffectingResourceForHashedResource(HashedResource hashedResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskChangesAffectingResourceForHashedResourceById(hashedResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the association between the ServiceDeskChangesAffectingResourceForHashedResource and the HashedResource with the specified ids.
        /// </summary>
        /// <param name="hashedResourceId">The id of the HashedResource</param>
        public void ClearServiceDeskChangesAffectingResourceForHashedResourceById(Guid hashedResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] servicedeskchangesaffectingresourceforhashedresource = GetServiceDeskChangesAffectingResourceForHashedResourceById(hashedResourceId, nsName, token, useHttps);
            // The current links are read first because BreakAssociation needs the child ids. With
            // no linked changes, no call is made to the service.
            if (servicedeskchangesaffectingresourceforhashedresource != null && servicedeskchangesaffectingresourceforhashedresource.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForHashedResource"), hashedResourceId, ServiceHelper.BuildGuidsFromResources(servicedeskchangesaffectingresourceforhashedresource));
            }
        }

        /// <summary>
        /// Breaks the association between the specified ServiceDeskChangesAffectingResourceForHashedResource and the specified HashedResource.
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResource">The ServiceDeskChangesAffectingResourceForHashedResource</param>
        /// <param name="hashedResource">The HashedResource</param>
        public void RemoveServiceDeskChangesAffectingResourceForHashedResource(ServiceDeskChange[] serviceDeskChangesAffectingResource, HashedResource hashedResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Resources are turned into their ids so that the null and empty check in the id
            // overload applies.
            RemoveServiceDeskChangesAffectingResourceForHashedResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), hashedResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the association between the specified ServiceDeskChangesAffectingResourceForHashedResource and the HashedResource with the specified id.
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResourceIds">The id of the ServiceDeskChangesAffectingResourceForHashedResource.</param>
        /// <param name="hashedResourceId">The id of the HashedResource</param>
        public void RemoveServiceDeskChangesAffectingResourceForHashedResourceById(Guid[] serviceDeskChangesAffectingResourceIds, Guid hashedResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id list leaves all links in place and sends nothing to the server.
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                // Only the given change ids are unlinked; other changes stay linked to the
                // resource.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForHashedResource"), hashedResourceId, serviceDeskChangesAffectingResourceIds);
            }
        }
        #endregion
        #endregion
    }
}
