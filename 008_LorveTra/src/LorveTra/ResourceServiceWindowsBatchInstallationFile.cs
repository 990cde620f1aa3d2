/*
 * Wraps a resource-model web service for batch installation files and, at the top, for software
 * update resources. Methods that change data get a proxy from ServiceHelper.GetService, and every
 * method passes the same namespace name, token and HTTPS flag straight through. Each association
 * follows one pattern. A getter reads the linked children through ServiceHelper. A Clear method
 * reads them and breaks what it found. A Remove method breaks only the Ids it is given. A Set
 * method clears first and then forms one new link. Overloads that take objects only forward their
 * Id, and Remove overloads also turn the given resources into Guids.
 */
namespace LorveTra {
    #region Namespaces

    using global::System;
    using global::System.Collections;
    using global::System.ComponentModel;
    using global::System.Web.Services;
    using global::System.Web.Services.Protocols;
    using global::System.Xml.Serialization;
    using Alvovio.Workflow.Core.InventorySolution6;
    using Alvovio.Workflow.Core.PatchManagement7.CON;
    using Alvovio.Workflow.Core.ResourceModelService7;

    #endregion

    public partial class ResourceService {
        /// <summary>
        /// Points the parent's IsUpgradable association at childId. The Id-based clear runs before
        /// FormAssociation, so it acts only on links that existed before this call and never sees
        /// the new one.
        /// </summary>
        public void SetIsUpgradableForWin32SoftwareUpdateResourceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // get the proxy class
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // create new associations
            ClearIsUpgradableForWin32SoftwareUpdateResourceById(parentId, nsName, token, useHttps);
            // The association-type Guid is looked up from the name string, and the single child is
            // wrapped in a one-element Guid array because FormAssociation takes a list of
            // children.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWin32SoftwareUpdateResource"), parentId, new Guid[] {childId});
        }

        /// <summary>
        /// Forwards the resource's Id, so a null argument throws NullReferenceException before any
        /// service call is made.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetDefaultPackagePolicyForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }

        public InventoryRule[] GetDefaultPackagePolicyForWin32SoftwareUpdateResourceById(Guid win32SoftwareUpdateResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Parent and child types are resolved by name without an assembly, so Type.GetType
            // searches only the calling assembly and the core library and gives null if the type
            // is not there. The untyped helper result is cast to InventoryRule[], and an array of
            // another runtime type would throw InvalidCastException.
            return (InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(win32SoftwareUpdateResourceId, "DefaultPackagePolicyForWin32SoftwareUpdateResource", Type.GetType("LorveTra.Win32SoftwareUpdateResource"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps));
        }

        /// <summary>
        /// Forwards the resource's Id to the Id-based clear.
        /// </summary>
        public void ClearDefaultPackagePolicyForWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearDefaultPackagePolicyForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes every DefaultPackagePolicy link that the getter currently returns, in one
        /// BreakAssociation call. The read and the break are two separate service round trips, so
        /// links added between them are not removed.
        /// </summary>
        public void ClearDefaultPackagePolicyForWin32SoftwareUpdateResourceById(Guid win32SoftwareUpdateResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // get the proxy class
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // remove existing defaultPackagePolicy
            InventoryRule[] InventoryRules = GetDefaultPackagePolicyForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResourceId, nsName, token, useHttps);
            // A null or empty result means nothing is linked, so no break request is sent.
            if(InventoryRules != null && InventoryRules.Length > 0) {
                // BuildGuidsFromResources turns the rule objects into the Guid array that
                // BreakAssociation takes. For example, three linked rules give one call with three
                // child Guids. The name string here must match the one used by the getter, or the
                // break targets a different association than the one that was read.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, ServiceHelper.BuildGuidsFromResources(InventoryRules));
            }
        }

        /// <summary>
        /// Unlike Clear, this does not read the current links. Only the Guids built from the given
        /// rules are broken, and any other linked rules stay.
        /// </summary>
        public void RemoveDefaultPackagePolicyForWin32SoftwareUpdateResource(InventoryRule[] defaultPackagePolicy, Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            RemoveDefaultPackagePolicyForWin32SoftwareUpdateResourceById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks exactly the listed child links without checking whether they exist. The proxy is
        /// fetched even when the list turns out to be null or empty.
        /// </summary>
        public void RemoveDefaultPackagePolicyForWin32SoftwareUpdateResourceById(Guid[] defaultPackagePolicyIds, Guid win32SoftwareUpdateResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // get the proxy class
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // remove existing resources
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, defaultPackagePolicyIds);
            }
        }

        /// <summary>
        /// Forwards both Ids, so a null resource or a null policy throws before any service call.
        /// </summary>
        public void SetDefaultPackagePolicyForWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            SetDefaultPackagePolicyForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Makes childId the only default package policy of parentId. The clear breaks everything
        /// the getter returns, and then the single new link is formed.
        /// </summary>
        public void SetDefaultPackagePolicyForWin32SoftwareUpdateResourceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // get the proxy class
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // create new associations
            ClearDefaultPackagePolicyForWin32SoftwareUpdateResourceById(parentId, nsName, token, useHttps);
            // If FormAssociation throws, the clear above has already been applied, so the parent
            // is left with no default package policy. A child that was already linked is first
            // broken and then linked again.
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWin32SoftwareUpdateResource"), parentId, new Guid[] {childId});
        }

        public WindowsBatchInstallationFile[] GetWindowsBatchInstallationFileByIds(Guid[] ids, WindowsBatchInstallationFileDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Fetches the files with the given Ids and asks ServiceHelper to load the data classes
            // listed in fetchDataWith. The untyped result is cast to the typed array.
            return (WindowsBatchInstallationFile[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.WindowsBatchInstallationFile"), nsName, token, useHttps));
        }

        public WindowsBatchInstallationFile[] GetAllWindowsBatchInstallationFiles(WindowsBatchInstallationFileDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Loads all resources of the WindowsBatchInstallationFile type with the requested data
            // classes. No Id filter is applied, unlike the by-Ids lookup above.
            return (WindowsBatchInstallationFile[])(ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.WindowsBatchInstallationFile"), fetchDataWith, nsName, token, useHttps));
        }

        /// <summary>
        /// Creates or updates a batch installation file. An empty Id marks a new object. A bare
        /// resource is first created from its name and description, and the server's Id, owner
        /// namespace, creation date and creator are copied onto the caller's object, which is
        /// changed in place. The object is then turned into ResourceData and saved, and its dirty
        /// attributes are cleared only after the save succeeds.
        /// </summary>
        public Guid SaveWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // get the service
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // check if the resource exists in the resource model
            if (windowsBatchInstallationFile.Id.Equals(Guid.Empty)) {
                // create initial resource
                WindowsBatchInstallationFile newResource = (WindowsBatchInstallationFile)(ServiceHelper.CreateResource(windowsBatchInstallationFile.Name, windowsBatchInstallationFile.Description, Type.GetType("LorveTra.WindowsBatchInstallationFile"), nsName, token, useHttps));

                // load new GUID
                windowsBatchInstallationFile.SetProtectedInfo("_id", newResource.Id);

                // load the ownerNS
                windowsBatchInstallationFile.OwnerNSGUID = newResource.OwnerNSGUID;

                // load the create date
                windowsBatchInstallationFile.CreateDate = newResource.CreateDate;

                // load the create user
                windowsBatchInstallationFile.CreatedBy = newResource.CreatedBy;
            }

            // save the resource data
            ResourceData resourceData =  ServiceHelper.CreateResourceDataFromResource(windowsBatchInstallationFile);

            // initialize arrays
            ArrayList classData = new ArrayList();

            // assign the class data to the resource data
            resourceData.ClassData = (DataClassData[])(classData.ToArray(typeof(DataClassData)));

            // save the resource
            try {
                // The ClassData set just above comes from an ArrayList that nothing is added to,
                // so the save is sent with zero data class entries.
                service.SaveResource(resourceData);
            }
            catch (Exception ex) {
                // Any failure is rethrown as a plain Exception with the original as
                // InnerException, for example "Error saving resource: WindowsBatchInstallationFile
                // - " followed by the Id. For a new object the Id was already assigned above, so a
                // second call takes the update path instead of creating another resource. The
                // dirty attributes also stay set after a failure.
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "WindowsBatchInstallationFile", windowsBatchInstallationFile.Id), ex);
            }

            // resource has been saved, clear dirty attributes
            windowsBatchInstallationFile.ClearDirtyAttributes();

            // Returns the ResourceGUID held in the resource data built from the object, not a
            // value read back from SaveResource.
            return resourceData.ResourceGUID;
        }

        /// <summary>
        /// Forwards the file's Id, so a null argument throws before the service is reached.
        /// </summary>
        public void DeleteWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            DeleteWindowsBatchInstallationFileById(windowsBatchInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes by Id in one service call, and this method makes no BreakAssociation calls of
        /// its own beforehand.
        /// </summary>
        public void DeleteWindowsBatchInstallationFileById(Guid windowsBatchInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // get the proxy class
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // remove the resource
            service.DeleteResource(windowsBatchInstallationFileId);
        }

        /// <summary>
        /// Forwards the file's Id to the Id-based getter.
        /// </summary>
        public SoftwareInstallationType GetSoftwareInstallationTypeForWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetSoftwareInstallationTypeForWindowsBatchInstallationFileById(windowsBatchInstallationFile.Id, nsName, token, useHttps);
        }

        public SoftwareInstallationType GetSoftwareInstallationTypeForWindowsBatchInstallationFileById(Guid windowsBatchInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // SoftwareInstallationType is treated as single-valued, although the helper returns an
            // array of every linked type.
            SoftwareInstallationType[] softwareInstallationTypes = (SoftwareInstallationType[])(ServiceHelper.GetAssociatedResourcesForParent(windowsBatchInstallationFileId, "SoftwareInstallationTypeForWindowsBatchInstallationFile", Type.GetType("LorveTra.WindowsBatchInstallationFile"), Type.GetType("LorveTra.SoftwareInstallationType"), nsName, token, useHttps));
            // Only index 0 is used. For example, two linked types yield the first in the order the
            // helper returned them, and the second is ignored.
            if (softwareInstallationTypes.Length > 0) {
                return softwareInstallationTypes[0];
            }
            // Null here means no type is linked, and the Clear and Set methods rely on that to
            // skip the break.
            return null;
        }

        /// <summary>
        /// Forwards the file's Id to the Id-based clear.
        /// </summary>
        public void ClearSoftwareInstallationTypeForWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearSoftwareInstallationTypeForWindowsBatchInstallationFileById(windowsBatchInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the link to the one type the getter returns. If several types were linked,
        /// the others remain after this call.
        /// </summary>
        public void ClearSoftwareInstallationTypeForWindowsBatchInstallationFileById(Guid windowsBatchInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // get the proxy class
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // remove existing softwareInstallationType
            SoftwareInstallationType softwareInstallationType = GetSoftwareInstallationTypeForWindowsBatchInstallationFileById(windowsBatchInstallationFileId, nsName, token, useHttps);

            // A null from the getter means there is nothing to break, so no request is sent.
            if(softwareInstallationType != null) {
                // The name string must match the getter's association name, so that the link that
                // was read is the one broken.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForWindowsBatchInstallationFile"), windowsBatchInstallationFileId, new Guid[] {softwareInstallationType.Id});
            }
        }

        /// <summary>
        /// Forwards both Ids, so a null file or a null type throws before any service call.
        /// </summary>
        public void SetSoftwareInstallationTypeForWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, SoftwareInstallationType softwareInstallationType, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            SetSoftwareInstallationTypeForWindowsBatchInstallationFileById(windowsBatchInstallationFile.Id, softwareInstallationType.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the file's installation type with childId. The clear must run first, or the
        /// getter's first-element rule could later return the old type instead of the new one.
        /// </summary>
        public void SetSoftwareInstallationTypeForWindowsBatchInstallationFileById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // get the proxy class
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // create new associations
            ClearSoftwareInstallationTypeForWindowsBatchInstallationFileById(parentId, nsName, token, useHttps);
            // If this throws, the earlier clear has already removed the previous type, so the file
            // is left with none.
            service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForWindowsBatchInstallationFile"), parentId, new Guid[] {childId});
        }

        /// <summary>
        /// Forwards the file's Id to the Id-based getter.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetServiceDeskChangesAffectingResourceForWindowsBatchInstallationFileById(windowsBatchInstallationFile.Id, nsName, token, useHttps);
        }

        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWindowsBatchInstallationFileById(Guid windowsBatchInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Multi-valued: returns the whole cast array of linked changes, with no first-element
            // selection.
            return (ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(windowsBatchInstallationFileId, "ServiceDeskChangesAffectingResourceForWindowsBatchInstallationFile", Type.GetType("LorveTra.WindowsBatchInstallationFile"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps));
        }

        /// <summary>
        /// Forwards the file's Id to the Id-based clear.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearServiceDeskChangesAffectingResourceForWindowsBatchInstallationFileById(windowsBatchInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads all linked changes and breaks them together, so afterwards the file has no change
        /// links of this association.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForWindowsBatchInstallationFileById(Guid windowsBatchInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // get the proxy class
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // remove existing serviceDeskChange
            ServiceDeskChange[] serviceDeskChanges = GetServiceDeskChangesAffectingResourceForWindowsBatchInstallationFileById(windowsBatchInstallationFileId, nsName, token, useHttps);
            // A null or empty list skips the break request.
            if(serviceDeskChanges != null && serviceDeskChanges.Length > 0) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWindowsBatchInstallationFile"), windowsBatchInstallationFileId, ServiceHelper.BuildGuidsFromResources(serviceDeskChanges));
            }
        }

        /// <summary>
        /// Breaks only the changes passed in, after converting them to Guids, and leaves the rest
        /// linked.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForWindowsBatchInstallationFile(ServiceDeskChange[] serviceDeskChangesAffectingResource, WindowsBatchInstallationFile windowsBatchInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            RemoveServiceDeskChangesAffectingResourceForWindowsBatchInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), windowsBatchInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks exactly the listed links, with no read of current state. A null or empty list
        /// sends nothing.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForWindowsBatchInstallationFileById(Guid[] serviceDeskChangesAffectingResourceIds, Guid windowsBatchInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // get the proxy class
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // remove existing resources
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWindowsBatchInstallationFile"), windowsBatchInstallationFileId, serviceDeskChangesAffectingResourceIds);
            }
        }

        /// <summary>
        /// Forwards both Ids to the Id-based setter.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            SetServiceDeskChangesAffectingResourceForWindowsBatchInstallationFileById(windowsBatchInstallationFile.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Although the association holds many changes, Set leaves the file linked to just childId,
        /// because all existing changes are broken first. Callers who want to keep the current
        /// changes cannot use this method.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForWindowsBatchInstallationFileById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // get the proxy class
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // create new associations
            ClearServiceDeskChangesAffectingResourceForWindowsBatchInstallationFileById(parentId, nsName, token, useHttps);
            // Runs after the clear, so the new link is not among those broken. If this call fails,
            // the file has no linked changes.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWindowsBatchInstallationFile"), parentId, new Guid[] {childId});
        }

        /// <summary>
        /// Forwards the file's Id to the Id-based getter.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetServiceDeskProblemsForWindowsBatchInstallationFileById(windowsBatchInstallationFile.Id, nsName, token, useHttps);
        }

        public ServiceDeskProblem[] GetServiceDeskProblemsForWindowsBatchInstallationFileById(Guid windowsBatchInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Returns every linked problem as the helper gives it, cast to ServiceDeskProblem[].
            return (ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(windowsBatchInstallationFileId, "ServiceDeskProblemsForWindowsBatchInstallationFile", Type.GetType("LorveTra.WindowsBatchInstallationFile"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps));
        }

        public void ClearServiceDeskProblemsForWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearServiceDeskProblemsForWindowsBatchInstallationFileById(windowsBatchInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same read-then-break sequence as for changes: every problem the getter returns is
        /// unlinked in one call.
        /// </summary>
        public void ClearServiceDeskProblemsForWindowsBatchInstallationFileById(Guid windowsBatchInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // get the proxy class
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // remove existing serviceDeskProblem
            ServiceDeskProblem[] serviceDeskProblems = GetServiceDeskProblemsForWindowsBatchInstallationFileById(windowsBatchInstallationFileId, nsName, token, useHttps);
            // A null or empty result means there is nothing to break.
            if(serviceDeskProblems != null && serviceDeskProblems.Length > 0) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWindowsBatchInstallationFile"), windowsBatchInstallationFileId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
            }
        }

        /// <summary>
        /// Only the given problems are unlinked. Their Guids are built from the objects passed in,
        /// not read from the service.
        /// </summary>
        public void RemoveServiceDeskProblemsForWindowsBatchInstallationFile(ServiceDeskProblem[] serviceDeskProblems, WindowsBatchInstallationFile windowsBatchInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            RemoveServiceDeskProblemsForWindowsBatchInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), windowsBatchInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// No read of current links is made, so Ids that are not linked are simply passed to
        /// BreakAssociation.
        /// </summary>
        public void RemoveServiceDeskProblemsForWindowsBatchInstallationFileById(Guid[] serviceDeskProblemsIds, Guid windowsBatchInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // get the proxy class
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // remove existing resources
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWindowsBatchInstallationFile"), windowsBatchInstallationFileId, serviceDeskProblemsIds);
            }
        }

        /// <summary>
        /// Forwards both Ids, so a null file or a null problem throws first.
        /// </summary>
        public void SetServiceDeskProblemsForWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            SetServiceDeskProblemsForWindowsBatchInstallationFileById(windowsBatchInstallationFile.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the whole problem set with the single childId, by clearing before forming.
        /// </summary>
        public void SetServiceDeskProblemsForWindowsBatchInstallationFileById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // get the proxy class
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // create new associations
            ClearServiceDeskProblemsForWindowsBatchInstallationFileById(parentId, nsName, token, useHttps);
            // Forms the one remaining link after the clear. A failure here leaves the file with no
            // problems linked.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWindowsBatchInstallationFile"), parentId, new Guid[] {childId});
        }

        /// <summary>
        /// Forwards the file's Id to the Id-based getter.
        /// </summary>
        public InventoryRule GetIsInstalledForWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetIsInstalledForWindowsBatchInstallationFileById(windowsBatchInstallationFile.Id, nsName, token, useHttps);
        }

        public InventoryRule GetIsInstalledForWindowsBatchInstallationFileById(Guid windowsBatchInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // IsInstalled is read as a single rule. Every linked rule is fetched, but only the
            // first is kept.
            InventoryRule[] inventoryRules = (InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(windowsBatchInstallationFileId, "IsInstalledForWindowsBatchInstallationFile", Type.GetType("LorveTra.WindowsBatchInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps));
            // For example, if two rules are linked, only index 0 is returned, and Clear will break
            // only that one.
            if (inventoryRules.Length > 0) {
                return inventoryRules[0];
            }
            // Null means no IsInstalled rule is linked.
            return null;
        }

        /// <summary>
        /// Forwards the file's Id to the Id-based clear.
        /// </summary>
        public void ClearIsInstalledForWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearIsInstalledForWindowsBatchInstallationFileById(windowsBatchInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the single rule returned by the getter, so any extra linked rules survive.
        /// </summary>
        public void ClearIsInstalledForWindowsBatchInstallationFileById(Guid windowsBatchInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // get the proxy class
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // remove existing inventoryRule
            InventoryRule inventoryRule = GetIsInstalledForWindowsBatchInstallationFileById(windowsBatchInstallationFileId, nsName, token, useHttps);
            // Skips the service call when no rule is linked.
            if(inventoryRule != null) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWindowsBatchInstallationFile"), windowsBatchInstallationFileId, new Guid[] {inventoryRule.Id});
            }
        }

        /// <summary>
        /// Forwards both Ids, so a null file or a null rule throws before any service call.
        /// </summary>
        public void SetIsInstalledForWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            SetIsInstalledForWindowsBatchInstallationFileById(windowsBatchInstallationFile.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the file's IsInstalled rule to childId. Clearing first keeps the getter's
        /// first-element read from returning an older rule.
        /// </summary>
        public void SetIsInstalledForWindowsBatchInstallationFileById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // get the proxy class
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // create new associations
            ClearIsInstalledForWindowsBatchInstallationFileById(parentId, nsName, token, useHttps);
            // If this call throws, the previous rule has already been unlinked.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWindowsBatchInstallationFile"), parentId, new Guid[] {childId});
        }

        /// <summary>
        /// Forwards the file's Id to the Id-based getter.
        /// </summary>
        public InventoryRule GetIsApplicableForWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetIsApplicableForWindowsBatchInstallationFileById(windowsBatchInstallationFile.Id, nsName, token, useHttps);
        }

        public InventoryRule GetIsApplicableForWindowsBatchInstallationFileById(Guid windowsBatchInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Same single-rule reading as IsInstalled, but under the IsApplicable association
            // name. Each association name appears in the getter, the clear and the set, and all
            // three must match.
            InventoryRule[] inventoryRules = (InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(windowsBatchInstallationFileId, "IsApplicableForWindowsBatchInstallationFile", Type.GetType("LorveTra.WindowsBatchInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps));
            // Only the first linked rule is returned, and any others are ignored.
            if (inventoryRules.Length > 0) {
                return inventoryRules[0];
            }
            // Null signals that no applicability rule is linked.
            return null;
        }

        /// <summary>
        /// Forwards the file's Id to the Id-based clear.
        /// </summary>
        public void ClearIsApplicableForWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearIsApplicableForWindowsBatchInstallationFileById(windowsBatchInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks only the first applicability rule found, leaving any further rules linked.
        /// </summary>
        public void ClearIsApplicableForWindowsBatchInstallationFileById(Guid windowsBatchInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // get the proxy class
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // remove existing inventoryRule
            InventoryRule inventoryRule = GetIsApplicableForWindowsBatchInstallationFileById(windowsBatchInstallationFileId, nsName, token, useHttps);
            // Nothing is sent when the getter returns null.
            if(inventoryRule != null) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWindowsBatchInstallationFile"), windowsBatchInstallationFileId, new Guid[] {inventoryRule.Id});
            }
        }

        /// <summary>
        /// Forwards both Ids, so a null file or a null rule throws before any service call.
        /// </summary>
        public void SetIsApplicableForWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            SetIsApplicableForWindowsBatchInstallationFileById(windowsBatchInstallationFile.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the applicability rule. The clear then form order is the same as the other
        /// single-valued setters.
        /// </summary>
        public void SetIsApplicableForWindowsBatchInstallationFileById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // get the proxy class
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // create new associations
            ClearIsApplicableForWindowsBatchInstallationFileById(parentId, nsName, token, useHttps);
            // Forms the new link only after the old one is gone. A failure here leaves the file
            // with no applicability rule.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWindowsBatchInstallationFile"), parentId, new Guid[] {childId});
        }

        /// <summary>
        /// Forwards the file's Id to the Id-based getter.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetServiceDeskIncidentsForWindowsBatchInstallationFileById(windowsBatchInstallationFile.Id, nsName, token, useHttps);
        }

        public ServiceDeskIncident[] GetServiceDeskIncidentsForWindowsBatchInstallationFileById(Guid windowsBatchInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Returns all linked incidents as the helper gives them, cast to
            // ServiceDeskIncident[].
            return (ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(windowsBatchInstallationFileId, "ServiceDeskIncidentsForWindowsBatchInstallationFile", Type.GetType("LorveTra.WindowsBatchInstallationFile"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps));
        }

        /// <summary>
        /// Forwards the file's Id, so a null file throws NullReferenceException before any service
        /// call.
        /// </summary>
        public void ClearServiceDeskIncidentsForWindowsBatchInstallationFile(WindowsBatchInstallationFile windowsBatchInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearServiceDeskIncidentsForWindowsBatchInstallationFileById(windowsBatchInstallationFile.Id, nsName, token, useHttps);
        }
    }
}
