namespace LorveTra
{
    public partial class ResourceService
    {
        /// <summary>
        /// Removes all ServiceDeskIncidentsForWindowsBatchInstallationFile children resources
        /// that are in a parent-child relationship with the WindowsBatchInstallationFile
        /// identified by the specified windowsBatchInstallationFileId.
        /// </summary>
        /// <param name="windowsBatchInstallationFileId">
        /// The ID of the WindowsBatchInstallationFile whose ServiceDeskIncidentsForWindowsBatchInstallationFiles are to be cleared.
        /// </param>
        public void ClearServiceDeskIncidentsForWindowsBatchInstallationFileById(global::System.Guid windowsBatchInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The proxy is obtained before the read, and the getter called next obtains its own,
            // so one clear makes two GetService calls.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy
                = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear reads the current links first, because BreakAssociation needs explicit
            // child IDs and cannot remove all links by relationship alone.
            ServiceDeskIncident[] relatedResources = GetServiceDeskIncidentsForWindowsBatchInstallationFileById(windowsBatchInstallationFileId, nsName, token, useHttps);
            // A null or empty result skips the remote call, so clearing a file that has no
            // incidents costs one read and no write.
            if (relatedResources != null && relatedResources.Length > 0)
            {
                // The relationship string must match an enum name known to EnumHelper exactly. A
                // misspelling compiles but fails only when the call runs.
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWindowsBatchInstallationFile"), windowsBatchInstallationFileId, ServiceHelper.BuildGuidsFromResources(relatedResources));
            }
        }

        /// <summary>
        /// Removes the child ServiceDeskIncidentsForWindowsBatchInstallationFile resources
        /// identified by serviceDeskIncidents that are in a parent-child relationship with the WindowsBatchInstallationFile
        /// identified by the specified windowsBatchInstallationFile.
        /// </summary>
        /// <param name="serviceDeskIncidents">
        /// The ServiceDeskIncidentsForWindowsBatchInstallationFiles to be removed from the specified WindowsBatchInstallationFile.
        /// </param>
        /// <param name="windowsBatchInstallationFile">
        /// The WindowsBatchInstallationFile whose ServiceDeskIncidentsForWindowsBatchInstallationFiles are to be removed.
        /// </param>
        public void RemoveServiceDeskIncidentsForWindowsBatchInstallationFile(ServiceDeskIncident[] serviceDeskIncidents, WindowsBatchInstallationFile windowsBatchInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The resources are reduced to their IDs here, and only the ID overload talks to the
            // service.
            RemoveServiceDeskIncidentsForWindowsBatchInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), windowsBatchInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes the child ServiceDeskIncidentsForWindowsBatchInstallationFile resources
        /// identified by serviceDeskIncidentsIds that are in a parent-child relationship with the
        /// WindowsBatchInstallationFile identified by the specified windowsBatchInstallationFileId.
        /// </summary>
        /// <param name="serviceDeskIncidentsIds">
        /// The IDs of the ServiceDeskIncidentsForWindowsBatchInstallationFiles to be removed from
        /// the specified WindowsBatchInstallationFile.
        /// </param>
        /// <param name="windowsBatchInstallationFileId">
        /// The ID of the WindowsBatchInstallationFile whose ServiceDeskIncidentsForWindowsBatchInstallationFiles are to be removed.
        /// </param>
        public void RemoveServiceDeskIncidentsForWindowsBatchInstallationFileById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid windowsBatchInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy
                = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty ID array is a no-op with no remote call, though a proxy has still
            // been obtained.
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                // Only the given IDs are unlinked, and other incident links stay. Passing IDs that
                // are not linked is left to the service to handle.
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWindowsBatchInstallationFile"), windowsBatchInstallationFileId, serviceDeskIncidentsIds);
            }
        }

        /// <summary>
        /// Sets the specified ServiceDeskIncidentsForWindowsBatchInstallationFile relationship
        /// to one existing ServiceDeskIncidentsForWindowsBatchInstallationFile resource, breaking
        /// any preexisting ServiceDeskIncidentsForWindowsBatchInstallationFile relationships.
        /// </summary>
        /// <param name="windowsBatchInstallationFile">
        ///  The WindowsBatchInstallationFile whose relationships are being set.
        /// </param>
        /// <param name="serviceDeskIncidents">
        /// The resource that will be associated with that WindowsBatchInstallationFile.
        /// </param>
        public void SetServiceDeskIncidentsForWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Only the Id values of both objects are passed on, so unsaved objects carry
            // Guid.Empty here.
            SetServiceDeskIncidentsForWindowsBatchInstallationFileById(windowsBatchInstallationFile.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified ServiceDeskIncidentsForWindowsBatchInstallationFile relationship to one
        /// existing ServiceDeskIncidentsForWindowsBatchInstallationFile resource, breaking any preexisting
        /// ServiceDeskIncidentsForWindowsBatchInstallationFile relationships.
        /// </summary>
        /// <param name="parentId">
        /// The ID of the WindowsBatchInstallationFile whose ServiceDeskIncidentsForWindowsBatchInstallationFiles
        /// relationships are to be set.
        /// </param>
        /// <param name="childId">
        /// The ID of the resource that will be associated as ServiceDeskIncidentsForWindowsBatchInstallationFile for that WindowsBatchInstallationFile.
        /// </param>
        public void SetServiceDeskIncidentsForWindowsBatchInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy
                = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear must come before the new link is formed. In the other order the clear
            // would read back and break the link just made, leaving the incident relationship
            // empty.
            ClearServiceDeskIncidentsForWindowsBatchInstallationFileById(parentId, nsName, token, useHttps);
            // This runs in a separate remote call after the clear. If it throws, the earlier clear
            // stays in effect and the parent is left with no incident linked at all.
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWindowsBatchInstallationFile"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// Returns the IsUpgradableForWindowsBatchInstallationFile child of the WindowsBatchInstallationFile
        /// identified by the specified windowsBatchInstallationFile if one exists.
        /// <para>For information regarding logged exceptions, refer to the Collaboration ResourceService class level API documentation.</para>
        /// </summary>
        /// <param name="windowsBatchInstallationFile">
        /// The WindowsBatchInstallationFile that is the parent of the IsUpgradableForWindowsBatchInstallationFile to be returned.
        /// </param>
        /// <returns>
        /// A IsUpgradableForWindowsBatchInstallationFile child of the specified WindowsBatchInstallationFile.
        /// </returns>
        public InventoryRule GetIsUpgradableForWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Delegates with the Id, and returns null when no rule is linked.
            return GetIsUpgradableForWindowsBatchInstallationFileById(windowsBatchInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the IsUpgradableForWindowsBatchInstallationFile child of the WindowsBatchInstallationFile
        /// identified by the specified windowsBatchInstallationFileId, if one exists.
        /// <para>For information regarding logged exceptions, refer to the Collaboration ResourceService class
        /// level API documentation.</para>
        /// </summary>
        /// <param name="windowsBatchInstallationFileId">
        /// The ID of the WindowsBatchInstallationFile that is the parent of the
        /// IsUpgradableForWindowsBatchInstallationFile to be returned.
        /// </param>
        /// <returns>
        /// A IsUpgradableForWindowsBatchInstallationFile child of the specified WindowsBatchInstallationFile.
        /// </returns>
        public InventoryRule GetIsUpgradableForWindowsBatchInstallationFileById(global::System.Guid windowsBatchInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The helper returns a general array that is cast to the InventoryRule element type.
            // The relationship name and the two types passed must agree with each other.
            InventoryRule[] relatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(windowsBatchInstallationFileId, "IsUpgradableForWindowsBatchInstallationFile", typeof(LorveTra.WindowsBatchInstallationFile), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
            if (relatedResources.Length > 0)
            {
                // Only the first element is returned. If the server holds more than one link for
                // this relationship, the others are silently ignored here and by the clear method
                // built on it.
                return relatedResources[0];
            }
            // A null return means no upgrade rule is linked. Callers must check for null, not for
            // an empty result.
            return null;
        }

        /// <summary>
        /// Deletes the IsUpgradableForWindowsBatchInstallationFile child of the WindowsBatchInstallationFile
        /// identified by the specified windowsBatchInstallationFile, if one exists.
        /// <para>For information regarding logged exceptions, refer to the Collaboration
        /// ResourceService class level API documentation.</para>
        /// </summary>
        /// <param name="windowsBatchInstallationFile">
        /// The WindowsBatchInstallationFile that is the parent of the IsUpgradableForWindowsBatchInstallationFile
        /// to be deleted.
        /// </param>
        public void ClearIsUpgradableForWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Uses only the Id. When no rule is linked, no remote write is made.
            ClearIsUpgradableForWindowsBatchInstallationFileById(windowsBatchInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes the IsUpgradableForWindowsBatchInstallationFile child of the WindowsBatchInstallationFile
        /// identified by the specified windowsBatchInstallationFileId, if one exists.
        /// <para>For information regarding logged exceptions, refer to the Collaboration ResourceService
        /// class level API documentation.</para>
        /// </summary>
        /// <param name="windowsBatchInstallationFileId">
        /// The ID of the WindowsBatchInstallationFile that is the parent of the IsUpgradableForWindowsBatchInstallationFile
        /// to be deleted.
        /// </param>
        public void ClearIsUpgradableForWindowsBatchInstallationFileById(global::System.Guid windowsBatchInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy
                    = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule relatedResource = GetIsUpgradableForWindowsBatchInstallationFileById(windowsBatchInstallationFileId, nsName, token, useHttps);
            if (relatedResource != null)
            {
                // Only the single rule found by the getter is unlinked, so a second linked rule
                // would survive this clear.
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWindowsBatchInstallationFile"), windowsBatchInstallationFileId, new global::System.Guid[] { relatedResource.Id });
            }
        }

        /// <summary>
        /// Sets the IsUpgradableForWindowsBatchInstallationFile relationship to one existing IsUpgradableForWindowsBatchInstallationFile
        /// resource, breaking any preexisting IsUpgradableForWindowsBatchInstallationFile relationships.
        /// <para>For information regarding logged exceptions, refer to the Collaboration ResourceService
        /// class level API documentation.</para>
        /// </summary>
        /// <param name="windowsBatchInstallationFile">
        /// The WindowsBatchInstallationFile for which to set the IsUpgradableForWindowsBatchInstallationFile.
        /// </param>
        /// <param name="isUpgradable">
        /// The IsUpgradableForWindowsBatchInstallationFile to be set for the WindowsBatchInstallationFile.
        /// </param>
        public void SetIsUpgradableForWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Passes only the two IDs, and the ID overload replaces any existing upgrade rule.
            SetIsUpgradableForWindowsBatchInstallationFileById(windowsBatchInstallationFile.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the IsUpgradableForWindowsBatchInstallationFile relationship to one existing IsUpgradableForWindowsBatchInstallationFile
        /// resource, breaking any preexisting IsUpgradableForWindowsBatchInstallationFile relationship.
        /// <para>For information regarding logged exceptions, refer to the Collaboration ResourceService
        /// class level API documentation.</para>
        /// </summary>
        /// <param name="parentId">
        /// The ID of the WindowsBatchInstallationFile for which to set the IsUpgradableForWindowsBatchInstallationFile.
        /// </param>
        /// <param name="childId">
        /// The ID of the IsUpgradableForWindowsBatchInstallationFile to be set for the
        /// WindowsBatchInstallationFile.
        /// </param>
        public void SetIsUpgradableForWindowsBatchInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy
                    = ServiceHelper.GetService(nsName, token, useHttps);
            // Any existing upgrade rule is unlinked first so that at most one stays linked. The
            // getter above only ever returns the first one, so a second link would be invisible to
            // it.
            ClearIsUpgradableForWindowsBatchInstallationFileById(parentId, nsName, token, useHttps);
            // If this call fails, the clear has already happened and the file keeps no upgrade
            // rule.
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWindowsBatchInstallationFile"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// Returns an array of DefaultPackagePolicyForWindowsBatchInstallationFile children of the WindowsBatchInstallationFile
        /// identified by the specified windowsBatchInstallationFile.
        /// <para>For information regarding logged exceptions, refer to the Collaboration ResourceService
        /// class level API documentation.</para>
        /// </summary>
        /// <param name="windowsBatchInstallationFile">
        /// The WindowsBatchInstallationFile whose DefaultPackagePolicyForWindowsBatchInstallationFiles are to be returned.
        /// </param>
        /// <returns>
        /// An array of DefaultPackagePolicyForWindowsBatchInstallationFile children from the specified WindowsBatchInstallationFile.
        /// </returns>
        public InventoryRule[] GetDefaultPackagePolicyForWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Delegates with the Id, and the result may be an empty array.
            return GetDefaultPackagePolicyForWindowsBatchInstallationFileById(windowsBatchInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns an array of DefaultPackagePolicyForWindowsBatchInstallationFile children of the WindowsBatchInstallationFile
        /// identified by the specified windowsBatchInstallationFileId.
        /// <para>For information regarding logged exceptions, refer to the Collaboration ResourceService
        /// class level API documentation.</para>
        /// </summary>
        /// <param name="windowsBatchInstallationFileId">
        /// The ID of the WindowsBatchInstallationFile whose DefaultPackagePolicyForWindowsBatchInstallationFiles are to be returned.
        /// </param>
        /// <returns>
        /// An array of the DefaultPackagePolicyForWindowsBatchInstallationFile children
        /// from the specified WindowsBatchInstallationFile.
        /// </returns>
        public InventoryRule[] GetDefaultPackagePolicyForWindowsBatchInstallationFileById(global::System.Guid windowsBatchInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The cast relies on the helper building its array with the child type passed here.
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(windowsBatchInstallationFileId, "DefaultPackagePolicyForWindowsBatchInstallationFile", typeof(LorveTra.WindowsBatchInstallationFile), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
        }

        /// <summary>
        /// Removes all DefaultPackagePolicyForWindowsBatchInstallationFile children
        /// that are in a parent-child relationship with the WindowsBatchInstallationFile
        /// identified by the specified windowsBatchInstallationFile.
        /// </summary>
        /// <param name="windowsBatchInstallationFile">
        /// The WindowsBatchInstallationFile whose DefaultPackagePolicyForWindowsBatchInstallationFiles are to be cleared.
        /// </param>
        public void ClearDefaultPackagePolicyForWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Clears every linked policy through the ID overload.
            ClearDefaultPackagePolicyForWindowsBatchInstallationFileById(windowsBatchInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes all DefaultPackagePolicyForWindowsBatchInstallationFile children resources
        /// that are in a parent-child relationship with the WindowsBatchInstallationFile
        /// identified by the specified windowsBatchInstallationFileId.
        /// </summary>
        /// <param name="windowsBatchInstallationFileId">
        /// The ID of the WindowsBatchInstallationFile whose DefaultPackagePolicyForWindowsBatchInstallationFiles are to be cleared.
        /// </param>
        public void ClearDefaultPackagePolicyForWindowsBatchInstallationFileById(global::System.Guid windowsBatchInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy
                = ServiceHelper.GetService(nsName, token, useHttps);
            // The links are read and then broken in two calls. A link formed by someone else
            // between them is not removed.
            InventoryRule[] relatedResources = GetDefaultPackagePolicyForWindowsBatchInstallationFileById(windowsBatchInstallationFileId, nsName, token, useHttps);
            // Skips the remote break when nothing is linked, so the clear is harmless to repeat.
            if (relatedResources != null && relatedResources.Length > 0)
            {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWindowsBatchInstallationFile"), windowsBatchInstallationFileId, ServiceHelper.BuildGuidsFromResources(relatedResources));
            }
        }

        /// <summary>
        /// Removes the child DefaultPackagePolicyForWindowsBatchInstallationFile resources
        /// identified by defaultPackagePolicy that are in a parent-child relationship with the WindowsBatchInstallationFile
        /// identified by the specified windowsBatchInstallationFile.
        /// </summary>
        /// <param name="defaultPackagePolicy">
        /// The DefaultPackagePolicyForWindowsBatchInstallationFiles to be removed from the specified WindowsBatchInstallationFile.
        /// </param>
        /// <param name="windowsBatchInstallationFile">
        /// The WindowsBatchInstallationFile whose DefaultPackagePolicyForWindowsBatchInstallationFiles are to be removed.
        /// </param>
        public void RemoveDefaultPackagePolicyForWindowsBatchInstallationFile(InventoryRule[] defaultPackagePolicy, WindowsBatchInstallationFile windowsBatchInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The policies are mapped to IDs and the ID overload applies the null and empty guard.
            RemoveDefaultPackagePolicyForWindowsBatchInstallationFileById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), windowsBatchInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes the child DefaultPackagePolicyForWindowsBatchInstallationFile resources
        /// identified by defaultPackagePolicyIds that are in a parent-child relationship with the
        /// WindowsBatchInstallationFile identified by the specified windowsBatchInstallationFileId.
        /// </summary>
        /// <param name="defaultPackagePolicyIds">
        /// The IDs of the DefaultPackagePolicyForWindowsBatchInstallationFiles to be removed from
        /// the specified WindowsBatchInstallationFile.
        /// </param>
        /// <param name="windowsBatchInstallationFileId">
        /// The ID of the WindowsBatchInstallationFile whose DefaultPackagePolicyForWindowsBatchInstallationFiles are to be removed.
        /// </param>
        public void RemoveDefaultPackagePolicyForWindowsBatchInstallationFileById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid windowsBatchInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy
                = ServiceHelper.GetService(nsName, token, useHttps);
            // Null or empty input sends nothing, so callers may pass an empty selection without
            // checking it first.
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWindowsBatchInstallationFile"), windowsBatchInstallationFileId, defaultPackagePolicyIds);
            }
        }

        /// <summary>
        /// Sets the specified DefaultPackagePolicyForWindowsBatchInstallationFile relationship
        /// to one existing DefaultPackagePolicyForWindowsBatchInstallationFile resource, breaking
        /// any preexisting DefaultPackagePolicyForWindowsBatchInstallationFile relationships.
        /// </summary>
        /// <param name="windowsBatchInstallationFile">
        ///  The WindowsBatchInstallationFile whose relationships are being set.
        /// </param>
        /// <param name="defaultPackagePolicy">
        /// The resource that will be associated with that WindowsBatchInstallationFile.
        /// </param>
        public void SetDefaultPackagePolicyForWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Uses the IDs only. The ID overload clears existing policies before linking this one.
            SetDefaultPackagePolicyForWindowsBatchInstallationFileById(windowsBatchInstallationFile.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified DefaultPackagePolicyForWindowsBatchInstallationFile relationship to one
        /// existing DefaultPackagePolicyForWindowsBatchInstallationFile resource, breaking any preexisting
        /// DefaultPackagePolicyForWindowsBatchInstallationFile relationships.
        /// </summary>
        /// <param name="parentId">
        /// The ID of the WindowsBatchInstallationFile whose DefaultPackagePolicyForWindowsBatchInstallationFiles
        /// relationships are to be set.
        /// </param>
        /// <param name="childId">
        /// The ID of the resource that will be associated as DefaultPackagePolicyForWindowsBatchInstallationFile for that WindowsBatchInstallationFile.
        /// </param>
        public void SetDefaultPackagePolicyForWindowsBatchInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy
                = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first is what makes this a replace rather than an add. Afterwards exactly
            // one default package policy is linked, even though the relationship can hold many.
            ClearDefaultPackagePolicyForWindowsBatchInstallationFileById(parentId, nsName, token, useHttps);
            // Not atomic with the clear. A failure here leaves the batch file with no default
            // package policy.
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWindowsBatchInstallationFile"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// Retrieves an array of WindowsCredential resources by specifying their IDs. Any number of data
        /// classes associated with the retrieved resources may also be retrieved.
        /// </summary>
        /// <param name="ids">
        /// An array of GUIDs, each of which represents the ID of a particular WindowsCredential resource.
        /// </param>
        /// <param name="fetchDataWith">
        /// A list of data classes to retrieve with each resource.
        /// </param>
        /// <returns>
        /// An array of WindowsCredential resources.
        /// </returns>
        public WindowsCredential[] GetWindowsCredentialByIds(global::System.Guid[] ids, WindowsCredentialDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The data classes listed in fetchDataWith are loaded along with each credential.
            // Loading of any others is left to the helper.
            return (WindowsCredential[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(LorveTra.WindowsCredential), nsName, token, useHttps);
        }

        /// <summary>
        /// Retrieves an array of all WindowsCredential resources. Any number of WindowsCredential data
        /// classes associated with the retrieved resources may also be retrieved.
        /// </summary>
        /// <param name="fetchDataWith">
        /// An array of specific data classes to fetch with each resource.
        /// </param>
        /// <returns>
        /// An array of all WindowsCredential resources.
        /// </returns>
        public WindowsCredential[] GetAllWindowsCredentials(WindowsCredentialDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Reads every stored credential in one call, so cost grows with the total number of
            // credentials.
            return (WindowsCredential[])ServiceHelper.GetAllResourcesOfType(typeof(LorveTra.WindowsCredential), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Saves the state of the specified WindowsCredential, creating a new resource
        /// if the ID of the WindowsCredential is not set in the object.
        /// <para>For information regarding logged exceptions, refer to the Collaboration ResourceService
        /// class level API documentation.</para>
        /// </summary>
        /// <param name="windowsCredential">
        /// The WindowsCredential to save. If no ID is set, a new WindowsCredential will be created.
        /// </param>
        /// <returns>
        /// The ResourceGUID of the saved resource data.
        /// </returns>
        /// <exception cref="System.Exception">
        /// Thrown when an error occurred trying to save the resource.
        /// </exception>
        public global::System.Guid SaveWindowsCredential(WindowsCredential windowsCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy
                = ServiceHelper.GetService(nsName, token, useHttps);
            WindowsCredential generatedResource = null;
            // Guid.Empty is the only marker for a record that does not exist yet; any other ID,
            // even one the server has never seen, goes straight to the save below without a create
            // step.
            if (windowsCredential.Id.Equals(global::System.Guid.Empty))
            {
                // Create empty generatedResource
                generatedResource
                        = (WindowsCredential)ServiceHelper.CreateResource(
                windowsCredential.Name,
                windowsCredential.Description,
                typeof(LorveTra.WindowsCredential),
                nsName,
                token,
                useHttps
                );

                // Since the generatedResource didn't exist we need to first create it, get its ID, then do the save
                windowsCredential.SetProtectedInfo("_id", generatedResource.Id);
                // The owner, creation date and creator are copied from the freshly created
                // resource so the resource data built below carries the values the server
                // assigned, rather than whatever the caller's object held before it had an ID.
                windowsCredential.OwnerNSGUID = generatedResource.OwnerNSGUID;
                windowsCredential.CreateDate = generatedResource.CreateDate;
                windowsCredential.CreatedBy = generatedResource.CreatedBy;
            } // end if
            
            // This must run after the create branch, because the resource data is built from the
            // credential's current state and so needs the ID set by SetProtectedInfo above.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(windowsCredential);
            
            // Build data class data array
            global::System.Collections.ArrayList dataClassData = new global::System.Collections.ArrayList();                              
            // The data class list is built empty here, so the saved resource data carries no data
            // class entries from this method.
            resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])dataClassData.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));

            // The save is the only remote call in this method wrapped in a try block. A failure in
            // CreateResource above propagates unwrapped, so callers can see either exception
            // shape.
            try
            {
                proxy.SaveResource(resourceData);
            }
            catch (global::System.Exception ex)
            {
                // The wrapper names the resource type and the ID being saved. For a new record
                // that ID is the one just created, so a failed save can leave a created but
                // unsaved resource behind. The original exception is kept as the inner exception.
                throw new global::System.Exception(
                string.Format("Error saving resource: {0} - {1}", "WindowsCredential", windowsCredential.Id),
                ex
                );
            } // end try/catch
            
            // Dirty flags are cleared only after SaveResource returns without throwing. After a
            // failed save they stay set, so a retry of the same object still sends the pending
            // changes.
            windowsCredential.ClearDirtyAttributes();
			
            // The returned GUID is read from the resource data sent to the server, not from a
            // server reply. For a new record it equals the ID assigned during creation.
            return resourceData.ResourceGUID;
        }

        /// <summary>
        /// Deletes the specified WindowsCredential.
        /// <para>For information regarding logged exceptions, refer to the Collaboration ResourceService
        /// class level API documentation.</para>
        /// </summary>
        /// <param name="windowsCredential">
        /// The WindowsCredential specifying the ID of the resource to delete.
        /// </param>
        public void DeleteWindowsCredential(WindowsCredential windowsCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Only the Id of the passed object is used. Unsaved changes on it are irrelevant to
            // the delete.
            DeleteWindowsCredentialById(windowsCredential.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes the WindowsCredential with the specified ID.
        /// <para>For information regarding logged exceptions, refer to the RMS ResourceService
        /// level API documentation.</para>
        /// </summary>
        /// <param name="windowsCredentialId">
        /// The ID of the resource to delete.
        /// </param>
        public void DeleteWindowsCredentialById(global::System.Guid windowsCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy
                = ServiceHelper.GetService(nsName, token, useHttps);
            // Deletes by ID alone, with no check that the resource is a credential. Links to other
            // resources are not unlinked here first.
            proxy.DeleteResource(windowsCredentialId);
        }

        /// <summary>
        /// Returns an array of AuthenticationServerForWindowsCredential children of the WindowsCredential
        /// identified by the specified windowsCredential.
        /// <para>For information regarding logged exceptions, refer to the Collaboration ResourceService
        /// class level API documentation.</para>
        /// </summary>
        /// <param name="windowsCredential">
        /// The WindowsCredential whose AuthenticationServerForWindowsCredentials are to be returned.
        /// </param>
        /// <returns>
        /// An array of AuthenticationServerForWindowsCredential children from the specified WindowsCredential.
        /// </returns>
        public AuthenticationServer[] GetAuthenticationServerForWindowsCredential(WindowsCredential windowsCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Delegates using only the credential's Id.
            return GetAuthenticationServerForWindowsCredentialById(windowsCredential.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns an array of AuthenticationServerForWindowsCredential children of the WindowsCredential
        /// identified by the specified windowsCredentialId.
        /// <para>For information regarding logged exceptions, refer to the Collaboration ResourceService
        /// class level API documentation.</para>
        /// </summary>
        /// <param name="windowsCredentialId">
        /// The ID of the WindowsCredential whose AuthenticationServerForWindowsCredentials are to be returned.
        /// </param>
        /// <returns>
        /// An array of the AuthenticationServerForWindowsCredential children
        /// from the specified WindowsCredential.
        /// </returns>
        public AuthenticationServer[] GetAuthenticationServerForWindowsCredentialById(global::System.Guid windowsCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The child type passed here must match the cast, because the helper's array is cast
            // straight to AuthenticationServer[].
            return (AuthenticationServer[])ServiceHelper.GetAssociatedResourcesForParent(windowsCredentialId, "AuthenticationServerForWindowsCredential", typeof(LorveTra.WindowsCredential), typeof(LorveTra.AuthenticationServer), nsName, token, useHttps);
        }

        /// <summary>
        /// Removes all AuthenticationServerForWindowsCredential children
        /// that are in a parent-child relationship with the WindowsCredential
        /// identified by the specified windowsCredential.
        /// </summary>
        /// <param name="windowsCredential">
        /// The WindowsCredential whose AuthenticationServerForWindowsCredentials are to be cleared.
        /// </param>
        public void ClearAuthenticationServerForWindowsCredential(WindowsCredential windowsCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Unlinks all authentication servers from the credential.
            ClearAuthenticationServerForWindowsCredentialById(windowsCredential.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes all AuthenticationServerForWindowsCredential children resources
        /// that are in a parent-child relationship with the WindowsCredential
        /// identified by the specified windowsCredentialId.
        /// </summary>
        /// <param name="windowsCredentialId">
        /// The ID of the WindowsCredential whose AuthenticationServerForWindowsCredentials are to be cleared.
        /// </param>
        public void ClearAuthenticationServerForWindowsCredentialById(global::System.Guid windowsCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy
                = ServiceHelper.GetService(nsName, token, useHttps);
            // Fetches the full server objects only to turn them back into IDs for the break call
            // below.
            AuthenticationServer[] relatedResources = GetAuthenticationServerForWindowsCredentialById(windowsCredentialId, nsName, token, useHttps);
            // When no servers are linked, nothing is sent to the service.
            if (relatedResources != null && relatedResources.Length > 0)
            {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("AuthenticationServerForWindowsCredential"), windowsCredentialId, ServiceHelper.BuildGuidsFromResources(relatedResources));
            }
        }

        /// <summary>
        /// Removes the child AuthenticationServerForWindowsCredential resources
        /// identified by authenticationServer that are in a parent-child relationship with the WindowsCredential
        /// identified by the specified windowsCredential.
        /// </summary>
        /// <param name="authenticationServer">
        /// The AuthenticationServerForWindowsCredentials to be removed from the specified WindowsCredential.
        /// </param>
        /// <param name="windowsCredential">
        /// The WindowsCredential whose AuthenticationServerForWindowsCredentials are to be removed.
        /// </param>
        public void RemoveAuthenticationServerForWindowsCredential(AuthenticationServer[] authenticationServer, WindowsCredential windowsCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Only the Id of each server is used, and no other field of the passed objects is
            // read.
            RemoveAuthenticationServerForWindowsCredentialById(ServiceHelper.BuildGuidsFromResources(authenticationServer), windowsCredential.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes the child AuthenticationServerForWindowsCredential resources
        /// identified by authenticationServerIds that are in a parent-child relationship with the
        /// WindowsCredential identified by the specified windowsCredentialId.
        /// </summary>
        /// <param name="authenticationServerIds">
        /// The IDs of the AuthenticationServerForWindowsCredentials to be removed from
        /// the specified WindowsCredential.
        /// </param>
        /// <param name="windowsCredentialId">
        /// The ID of the WindowsCredential whose AuthenticationServerForWindowsCredentials are to be removed.
        /// </param>
        public void RemoveAuthenticationServerForWindowsCredentialById(global::System.Guid[] authenticationServerIds, global::System.Guid windowsCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy
                = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the listed servers are unlinked, and other links to the credential stay.
            if (authenticationServerIds != null && authenticationServerIds.Length > 0)
            {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("AuthenticationServerForWindowsCredential"), windowsCredentialId, authenticationServerIds);
            }
        }

        /// <summary>
        /// Sets the specified AuthenticationServerForWindowsCredential relationship
        /// to one existing AuthenticationServerForWindowsCredential resource, breaking
        /// any preexisting AuthenticationServerForWindowsCredential relationships.
        /// </summary>
        /// <param name="windowsCredential">
        ///  The WindowsCredential whose relationships are being set.
        /// </param>
        /// <param name="authenticationServer">
        /// The resource that will be associated with that WindowsCredential.
        /// </param>
        public void SetAuthenticationServerForWindowsCredential(WindowsCredential windowsCredential, AuthenticationServer authenticationServer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Replaces all linked servers with this one by delegating to the ID overload.
            SetAuthenticationServerForWindowsCredentialById(windowsCredential.Id, authenticationServer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified AuthenticationServerForWindowsCredential relationship to one
        /// existing AuthenticationServerForWindowsCredential resource, breaking any preexisting
        /// AuthenticationServerForWindowsCredential relationships.
        /// </summary>
        /// <param name="parentId">
        /// The ID of the WindowsCredential whose AuthenticationServerForWindowsCredentials
        /// relationships are to be set.
        /// </param>
        /// <param name="childId">
        /// The ID of the resource that will be associated as AuthenticationServerForWindowsCredential for that WindowsCredential.
        /// </param>
        public void SetAuthenticationServerForWindowsCredentialById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy
                = ServiceHelper.GetService(nsName, token, useHttps);
            // Every authentication server currently linked is unlinked first. Calling this method
            // therefore drops all but the one given, even though the Remove methods allow
            // unlinking selectively.
            ClearAuthenticationServerForWindowsCredentialById(parentId, nsName, token, useHttps);
            // A failure here, after the clear, leaves the credential with no authentication server
            // linked.
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("AuthenticationServerForWindowsCredential"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// Returns an array of ServiceDeskChangesAffectingResourceForWindowsCredential children of the WindowsCredential
        /// identified by the specified windowsCredential.
        /// <para>For information regarding logged exceptions, refer to the Collaboration ResourceService
        /// class level API documentation.</para>
        /// </summary>
        /// <param name="windowsCredential">
        /// The WindowsCredential whose ServiceDeskChangesAffectingResourceForWindowsCredentials are to be returned.
        /// </param>
        /// <returns>
        /// An array of ServiceDeskChangesAffectingResourceForWindowsCredential children from the specified WindowsCredential.
        /// </returns>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWindowsCredential(WindowsCredential windowsCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Only the credential's Id is passed on.
            return GetServiceDeskChangesAffectingResourceForWindowsCredentialById(windowsCredential.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns an array of ServiceDeskChangesAffectingResourceForWindowsCredential children of the WindowsCredential
        /// identified by the specified windowsCredentialId.
        /// <para>For information regarding logged exceptions, refer to the Collaboration ResourceService
        /// class level API documentation.</para>
        /// </summary>
        /// <param name="windowsCredentialId">
        /// The ID of the WindowsCredential whose ServiceDeskChangesAffectingResourceForWindowsCredentials are to be returned.
        /// </param>
        /// <returns>
        /// An array of the ServiceDeskChangesAffectingResourceForWindowsCredential children
        /// from the specified WindowsCredential.
        /// </returns>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWindowsCredentialById(global::System.Guid windowsCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The relationship name for changes differs from the method name in its wording. The
            // string here is what decides which links are read.
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(windowsCredentialId, "ServiceDeskChangesAffectingResourceForWindowsCredential", typeof(LorveTra.WindowsCredential), typeof(LorveTra.ServiceDeskChange), nsName, token, useHttps);
        }

        /// <summary>
        /// Removes all ServiceDeskChangesAffectingResourceForWindowsCredential children
        /// that are in a parent-child relationship with the WindowsCredential
        /// identified by the specified windowsCredential.
        /// </summary>
        /// <param name="windowsCredential">
        /// The WindowsCredential whose ServiceDeskChangesAffectingResourceForWindowsCredentials are to be cleared.
        /// </param>
        public void ClearServiceDeskChangesAffectingResourceForWindowsCredential(WindowsCredential windowsCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Unlinks every change linked to the credential.
            ClearServiceDeskChangesAffectingResourceForWindowsCredentialById(windowsCredential.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes all ServiceDeskChangesAffectingResourceForWindowsCredential children resources
        /// that are in a parent-child relationship with the WindowsCredential
        /// identified by the specified windowsCredentialId.
        /// </summary>
        /// <param name="windowsCredentialId">
        /// The ID of the WindowsCredential whose ServiceDeskChangesAffectingResourceForWindowsCredentials are to be cleared.
        /// </param>
        public void ClearServiceDeskChangesAffectingResourceForWindowsCredentialById(global::System.Guid windowsCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy
                = ServiceHelper.GetService(nsName, token, useHttps);
            // Same read-then-break pattern. The IDs sent are exactly those returned by the read.
            ServiceDeskChange[] relatedResources = GetServiceDeskChangesAffectingResourceForWindowsCredentialById(windowsCredentialId, nsName, token, useHttps);
            // No break is sent for a null or empty result.
            if (relatedResources != null && relatedResources.Length > 0)
            {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWindowsCredential"), windowsCredentialId, ServiceHelper.BuildGuidsFromResources(relatedResources));
            }
        }

        /// <summary>
        /// Removes the child ServiceDeskChangesAffectingResourceForWindowsCredential resources
        /// identified by serviceDeskChangesAffectingResource that are in a parent-child relationship with the WindowsCredential
        /// identified by the specified windowsCredential.
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResource">
        /// The ServiceDeskChangesAffectingResourceForWindowsCredentials to be removed from the specified WindowsCredential.
        /// </param>
        /// <param name="windowsCredential">
        /// The WindowsCredential whose ServiceDeskChangesAffectingResourceForWindowsCredentials are to be removed.
        /// </param>
        public void RemoveServiceDeskChangesAffectingResourceForWindowsCredential(ServiceDeskChange[] serviceDeskChangesAffectingResource, WindowsCredential windowsCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Delegates to the ID overload, which does nothing for an empty list.
            RemoveServiceDeskChangesAffectingResourceForWindowsCredentialById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), windowsCredential.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes the child ServiceDeskChangesAffectingResourceForWindowsCredential resources
        /// identified by serviceDeskChangesAffectingResourceIds that are in a parent-child relationship with the
        /// WindowsCredential identified by the specified windowsCredentialId.
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResourceIds">
        /// The IDs of the ServiceDeskChangesAffectingResourceForWindowsCredentials to be removed from
        /// the specified WindowsCredential.
        /// </param>
        /// <param name="windowsCredentialId">
        /// The ID of the WindowsCredential whose ServiceDeskChangesAffectingResourceForWindowsCredentials are to be removed.
        /// </param>
        public void RemoveServiceDeskChangesAffectingResourceForWindowsCredentialById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid windowsCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy
                = ServiceHelper.GetService(nsName, token, useHttps);
            // The remote call is skipped for a null or empty list.
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWindowsCredential"), windowsCredentialId, serviceDeskChangesAffectingResourceIds);
            }
        }

        /// <summary>
        /// Sets the specified ServiceDeskChangesAffectingResourceForWindowsCredential relationship
        /// to one existing ServiceDeskChangesAffectingResourceForWindowsCredential resource, breaking
        /// any preexisting ServiceDeskChangesAffectingResourceForWindowsCredential relationships.
        /// </summary>
        /// <param name="windowsCredential">
        ///  The WindowsCredential whose relationships are being set.
        /// </param>
        /// <param name="serviceDeskChangesAffectingResource">
        /// The resource that will be associated with that WindowsCredential.
        /// </param>
        public void SetServiceDeskChangesAffectingResourceForWindowsCredential(WindowsCredential windowsCredential, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Uses the IDs only, and all existing change links are replaced.
            SetServiceDeskChangesAffectingResourceForWindowsCredentialById(windowsCredential.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified ServiceDeskChangesAffectingResourceForWindowsCredential relationship to one
        /// existing ServiceDeskChangesAffectingResourceForWindowsCredential resource, breaking any preexisting
        /// ServiceDeskChangesAffectingResourceForWindowsCredential relationships.
        /// </summary>
        /// <param name="parentId">
        /// The ID of the WindowsCredential whose ServiceDeskChangesAffectingResourceForWindowsCredentials
        /// relationships are to be set.
        /// </param>
        /// <param name="childId">
        /// The ID of the resource that will be associated as ServiceDeskChangesAffectingResourceForWindowsCredential for that WindowsCredential.
        /// </param>
        public void SetServiceDeskChangesAffectingResourceForWindowsCredentialById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy
                = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear removes all linked changes before the single child is linked. Use the
            // Remove method instead to unlink some changes and keep others.
            ClearServiceDeskChangesAffectingResourceForWindowsCredentialById(parentId, nsName, token, useHttps);
            // The clear and this link are separate remote calls. If this one fails, the credential
            // ends up with no linked changes.
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWindowsCredential"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// Returns an array of ServiceDeskProblemsForWindowsCredential children of the WindowsCredential
        /// identified by the specified windowsCredential.
        /// <para>For information regarding logged exceptions, refer to the Collaboration ResourceService
        /// class level API documentation.</para>
        /// </summary>
        /// <param name="windowsCredential">
        /// The WindowsCredential whose ServiceDeskProblemsForWindowsCredentials are to be returned.
        /// </param>
        /// <returns>
        /// An array of ServiceDeskProblemsForWindowsCredential children from the specified WindowsCredential.
        /// </returns>
        public ServiceDeskProblem[] GetServiceDeskProblemsForWindowsCredential(WindowsCredential windowsCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Returns what the ID overload returns, unchanged.
            return GetServiceDeskProblemsForWindowsCredentialById(windowsCredential.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns an array of ServiceDeskProblemsForWindowsCredential children of the WindowsCredential
        /// identified by the specified windowsCredentialId.
        /// <para>For information regarding logged exceptions, refer to the Collaboration ResourceService
        /// class level API documentation.</para>
        /// </summary>
        /// <param name="windowsCredentialId">
        /// The ID of the WindowsCredential whose ServiceDeskProblemsForWindowsCredentials are to be returned.
        /// </param>
        /// <returns>
        /// An array of the ServiceDeskProblemsForWindowsCredential children
        /// from the specified WindowsCredential.
        /// </returns>
        public ServiceDeskProblem[] GetServiceDeskProblemsForWindowsCredentialById(global::System.Guid windowsCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Returns every problem linked to the credential, in whatever order the helper yields
            // them.
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(windowsCredentialId, "ServiceDeskProblemsForWindowsCredential", typeof(LorveTra.WindowsCredential), typeof(LorveTra.ServiceDeskProblem), nsName, token, useHttps);
        }

        /// <summary>
        /// Removes all ServiceDeskProblemsForWindowsCredential children
        /// that are in a parent-child relationship with the WindowsCredential
        /// identified by the specified windowsCredential.
        /// </summary>
        /// <param name="windowsCredential">
        /// The WindowsCredential whose ServiceDeskProblemsForWindowsCredentials are to be cleared.
        /// </param>
        public void ClearServiceDeskProblemsForWindowsCredential(WindowsCredential windowsCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Unlinks every problem linked to the credential.
            ClearServiceDeskProblemsForWindowsCredentialById(windowsCredential.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes all ServiceDeskProblemsForWindowsCredential children resources
        /// that are in a parent-child relationship with the WindowsCredential
        /// identified by the specified windowsCredentialId.
        /// </summary>
        /// <param name="windowsCredentialId">
        /// The ID of the WindowsCredential whose ServiceDeskProblemsForWindowsCredentials are to be cleared.
        /// </param>
        public void ClearServiceDeskProblemsForWindowsCredentialById(global::System.Guid windowsCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy
                = ServiceHelper.GetService(nsName, token, useHttps);
            // The problems linked at this moment are read and then all of them are unlinked.
            ServiceDeskProblem[] relatedResources = GetServiceDeskProblemsForWindowsCredentialById(windowsCredentialId, nsName, token, useHttps);
            // Guards the remote call for a credential that has no problems linked.
            if (relatedResources != null && relatedResources.Length > 0)
            {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWindowsCredential"), windowsCredentialId, ServiceHelper.BuildGuidsFromResources(relatedResources));
            }
        }

        /// <summary>
        /// Removes the child ServiceDeskProblemsForWindowsCredential resources
        /// identified by serviceDeskProblems that are in a parent-child relationship with the WindowsCredential
        /// identified by the specified windowsCredential.
        /// </summary>
        /// <param name="serviceDeskProblems">
        /// The ServiceDeskProblemsForWindowsCredentials to be removed from the specified WindowsCredential.
        /// </param>
        /// <param name="windowsCredential">
        /// The WindowsCredential whose ServiceDeskProblemsForWindowsCredentials are to be removed.
        /// </param>
        public void RemoveServiceDeskProblemsForWindowsCredential(ServiceDeskProblem[] serviceDeskProblems, WindowsCredential windowsCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Maps the problems to IDs, and the ID overload performs the unlink.
            RemoveServiceDeskProblemsForWindowsCredentialById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), windowsCredential.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes the child ServiceDeskProblemsForWindowsCredential resources
        /// identified by serviceDeskProblemsIds that are in a parent-child relationship with the
        /// WindowsCredential identified by the specified windowsCredentialId.
        /// </summary>
        /// <param name="serviceDeskProblemsIds">
        /// The IDs of the ServiceDeskProblemsForWindowsCredentials to be removed from
        /// the specified WindowsCredential.
        /// </param>
        /// <param name="windowsCredentialId">
        /// The ID of the WindowsCredential whose ServiceDeskProblemsForWindowsCredentials are to be removed.
        /// </param>
        public void RemoveServiceDeskProblemsForWindowsCredentialById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid windowsCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy
                = ServiceHelper.GetService(nsName, token, useHttps);
            // Skips the remote call when the list is null or empty.
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWindowsCredential"), windowsCredentialId, serviceDeskProblemsIds);
            }
        }

        /// <summary>
        /// Sets the specified ServiceDeskProblemsForWindowsCredential relationship
        /// to one existing ServiceDeskProblemsForWindowsCredential resource, breaking
        /// any preexisting ServiceDeskProblemsForWindowsCredential relationships.
        /// </summary>
        /// <param name="windowsCredential">
        ///  The WindowsCredential whose relationships are being set.
        /// </param>
        /// <param name="serviceDeskProblems">
        /// The resource that will be associated with that WindowsCredential.
        /// </param>
        public void SetServiceDeskProblemsForWindowsCredential(WindowsCredential windowsCredential, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Uses the IDs only, and existing problem links are cleared first.
            SetServiceDeskProblemsForWindowsCredentialById(windowsCredential.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified ServiceDeskProblemsForWindowsCredential relationship to one
        /// existing ServiceDeskProblemsForWindowsCredential resource, breaking any preexisting
        /// ServiceDeskProblemsForWindowsCredential relationships.
        /// </summary>
        /// <param name="parentId">
        /// The ID of the WindowsCredential whose ServiceDeskProblemsForWindowsCredentials
        /// relationships are to be set.
        /// </param>
        /// <param name="childId">
        /// The ID of the resource that will be associated as ServiceDeskProblemsForWindowsCredential for that WindowsCredential.
        /// </param>
        public void SetServiceDeskProblemsForWindowsCredentialById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy
                = ServiceHelper.GetService(nsName, token, useHttps);
            // Replaces every linked problem with the one given. Read, clear and link are three
            // separate remote calls with no transaction around them.
            ClearServiceDeskProblemsForWindowsCredentialById(parentId, nsName, token, useHttps);
            // If this throws, the problems unlinked by the clear are not restored.
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWindowsCredential"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// Returns the IsInstalledForWindowsCredential child of the WindowsCredential
        /// identified by the specified windowsCredential if one exists.
        /// <para>For information regarding logged exceptions, refer to the Collaboration ResourceService class level API documentation.</para>
        /// </summary>
        /// <param name="windowsCredential">
        /// The WindowsCredential that is the parent of the IsInstalledForWindowsCredential to be returned.
        /// </param>
        /// <returns>
        /// A IsInstalledForWindowsCredential child of the specified WindowsCredential.
        /// </returns>
        public InventoryRule GetIsInstalledForWindowsCredential(WindowsCredential windowsCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Returns null when no install rule is linked to the credential.
            return GetIsInstalledForWindowsCredentialById(windowsCredential.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the IsInstalledForWindowsCredential child of the WindowsCredential
        /// identified by the specified windowsCredentialId, if one exists.
        /// <para>For information regarding logged exceptions, refer to the Collaboration ResourceService
        /// class level API documentation.</para>
        /// </summary>
        /// <param name="windowsCredentialId">
        /// The ID of the WindowsCredential that is the parent of the
        /// IsInstalledForWindowsCredential to be returned.
        /// </param>
        /// <returns>
        /// A IsInstalledForWindowsCredential child of the specified WindowsCredential.
        /// </returns>
        public InventoryRule GetIsInstalledForWindowsCredentialById(global::System.Guid windowsCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The relationship name and the parent and child types passed together select the
            // links. Changing one without the others returns the wrong set or fails the cast.
            InventoryRule[] relatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(windowsCredentialId, "IsInstalledForWindowsCredential", typeof(LorveTra.WindowsCredential), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
            if (relatedResources.Length > 0)
            {
                // If several install rules are linked, only the first is returned, and the
                // matching clear unlinks only that one.
                return relatedResources[0];
            }
            // Null means no install rule is linked.
            return null;
        }

        /// <summary>
        /// Deletes the IsInstalledForWindowsCredential child of the WindowsCredential
        /// identified by the specified windowsCredential, if one exists.
        /// <para>For information regarding logged exceptions, refer to the Collaboration
        /// ResourceService class level API documentation.</para>
        /// </summary>
        /// <param name="windowsCredential">
        /// The WindowsCredential that is the parent of the IsInstalledForWindowsCredential
        /// to be deleted.
        /// </param>
        public void ClearIsInstalledForWindowsCredential(WindowsCredential windowsCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Does nothing remote beyond a read when no install rule is linked.
            ClearIsInstalledForWindowsCredentialById(windowsCredential.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes the IsInstalledForWindowsCredential child of the WindowsCredential
        /// identified by the specified windowsCredentialId, if one exists.
        /// <para>For information regarding logged exceptions, refer to the Collaboration ResourceService
        /// class level API documentation.</para>
        /// </summary>
        /// <param name="windowsCredentialId">
        /// The ID of the WindowsCredential that is the parent of the IsInstalledForWindowsCredential
        /// to be deleted.
        /// </param>
        public void ClearIsInstalledForWindowsCredentialById(global::System.Guid windowsCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy
                    = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule relatedResource = GetIsInstalledForWindowsCredentialById(windowsCredentialId, nsName, token, useHttps);
            if (relatedResource != null)
            {
                // Unlinks just the rule returned by the getter. Nothing is sent when no rule is
                // linked.
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWindowsCredential"), windowsCredentialId, new global::System.Guid[] { relatedResource.Id });
            }
        }

        /// <summary>
        /// Sets the IsInstalledForWindowsCredential relationship to one existing IsInstalledForWindowsCredential
        /// resource, breaking any preexisting IsInstalledForWindowsCredential relationships.
        /// <para>For information regarding logged exceptions, refer to the Collaboration ResourceService
        /// class level API documentation.</para>
        /// </summary>
        /// <param name="windowsCredential">
        /// The WindowsCredential for which to set the IsInstalledForWindowsCredential.
        /// </param>
        /// <param name="isInstalled">
        /// The IsInstalledForWindowsCredential to be set for the WindowsCredential.
        /// </param>
        public void SetIsInstalledForWindowsCredential(WindowsCredential windowsCredential, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Delegates with IDs, and the ID overload keeps at most one install rule linked.
            SetIsInstalledForWindowsCredentialById(windowsCredential.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the IsInstalledForWindowsCredential relationship to one existing IsInstalledForWindowsCredential
        /// resource, breaking any preexisting IsInstalledForWindowsCredential relationship.
        /// <para>For information regarding logged exceptions, refer to the Collaboration ResourceService
        /// class level API documentation.</para>
        /// </summary>
        /// <param name="parentId">
        /// The ID of the WindowsCredential for which to set the IsInstalledForWindowsCredential.
        /// </param>
        /// <param name="childId">
        /// The ID of the IsInstalledForWindowsCredential to be set for the
        /// WindowsCredential.
        /// </param>
        public void SetIsInstalledForWindowsCredentialById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy
                    = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first keeps the one-child shape of this relationship, which the getter
            // relies on when it returns only the first element.
            ClearIsInstalledForWindowsCredentialById(parentId, nsName, token, useHttps);
            // A failure here leaves the credential with no install rule linked.
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWindowsCredential"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// Returns the IsApplicableForWindowsCredential child of the WindowsCredential
        /// identified by the specified windowsCredential if one exists.
        /// <para>For information regarding logged exceptions, refer to the Collaboration ResourceService class level API documentation.</para>
        /// </summary>
        /// <param name="windowsCredential">
        /// The WindowsCredential that is the parent of the IsApplicableForWindowsCredential to be returned.
        /// </param>
        /// <returns>
        /// A IsApplicableForWindowsCredential child of the specified WindowsCredential.
        /// </returns>
        public InventoryRule GetIsApplicableForWindowsCredential(WindowsCredential windowsCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Only the credential's Id is sent to the ID overload.
            return GetIsApplicableForWindowsCredentialById(windowsCredential.Id, nsName, token, useHttps);
        }
    }
}
