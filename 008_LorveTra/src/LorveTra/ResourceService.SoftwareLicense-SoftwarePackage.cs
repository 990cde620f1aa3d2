/*
 * Wraps a resource-model web service with typed helpers for association upkeep on a software
 * license, and for create, save, delete and association upkeep on a software package. Every public
 * method takes a namespace name, proxy token and HTTPS flag and passes them unchanged to
 * ServiceHelper.GetService or to the method it delegates to. Each association has a
 * Get/Clear/Remove/Set group keyed by one name string, and the object overloads only read Ids and
 * forward to the ById versions. Set always runs Clear before FormAssociation, so Set replaces
 * whatever children the Get returned with the single given child.
 */
namespace LorveTra {
    public partial class ResourceService {
        /// <summary>
        /// Reads the current rule through GetIsUpgradableForSoftwareLicenseById, which yields one
        /// InventoryRule or null, and breaks only that one link. The service handle is fetched
        /// before the read even when nothing turns out to be linked.
        /// </summary>
        public void ClearIsUpgradableForSoftwareLicenseById(global::System.Guid softwareLicenseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Get the service
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Get the existing
            InventoryRule resource = this.GetIsUpgradableForSoftwareLicenseById(softwareLicenseId, nsName, token, useHttps);
            // A null result means there is no link, so BreakAssociation is skipped rather than
            // called with an empty id list.
            if (resource != null) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareLicense"), softwareLicenseId, new global::System.Guid[1] {
                        resource.Id});
            }
        }

        /// <summary>
        /// Both Ids are read before any service call, so a null license or rule throws
        /// NullReferenceException here and nothing is changed.
        /// </summary>
        public void SetIsUpgradableForSoftwareLicense(SoftwareLicense softwareLicense, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            SetIsUpgradableForSoftwareLicenseById(softwareLicense.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The handle fetched here is used only for FormAssociation. Clear fetches its own handle
        /// from the same nsName, token and useHttps.
        /// </summary>
        public void SetIsUpgradableForSoftwareLicenseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first is what makes Set a replace. If FormAssociation ran first, the Clear
            // would read the new link back and break it as well.
            this.ClearIsUpgradableForSoftwareLicenseById(parentId, nsName, token, useHttps);
            // The association is named by the GUID EnumHelper returns for this string. Clear uses
            // the same string, so the link formed here is the one a later Clear will find and
            // break.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareLicense"), parentId, new global::System.Guid[1] {
                    childId});
        }

        /// <summary>
        /// Forwards the license's Id. A null license throws before any lookup.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForSoftwareLicense(SoftwareLicense softwareLicense, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            return this.GetDefaultPackagePolicyForSoftwareLicenseById(softwareLicense.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns every rule linked to the license under this association name, not just one.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForSoftwareLicenseById(global::System.Guid softwareLicenseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The result is cast to InventoryRule[], and the cast throws InvalidCastException if
            // ServiceHelper hands back an array of another element type. Type.GetType with a
            // namespace-qualified name resolves only in the calling assembly or mscorlib and
            // returns null otherwise, so moving or renaming these classes breaks the lookup.
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareLicenseId, "DefaultPackagePolicyForSoftwareLicense", global::System.Type.GetType(
                        "LorveTra.SoftwareLicense"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
        }

        /// <summary>
        /// Object overload of the ById clear. Only the Id of the license is used.
        /// </summary>
        public void ClearDefaultPackagePolicyForSoftwareLicense(SoftwareLicense softwareLicense, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            this.ClearDefaultPackagePolicyForSoftwareLicenseById(softwareLicense.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears by reading the current links and breaking all of them in one BreakAssociation
        /// call. BuildGuidsFromResources turns the rule array into the id array the service takes.
        /// </summary>
        public void ClearDefaultPackagePolicyForSoftwareLicenseById(global::System.Guid softwareLicenseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Get the service
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Get the existing
            InventoryRule[] resources = this.GetDefaultPackagePolicyForSoftwareLicenseById(softwareLicenseId, nsName, token, useHttps);
            // A null or empty read skips the break. Clearing a license with no policies therefore
            // costs only the read.
            if (resources != null && resources.Length > 0) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareLicense"), softwareLicenseId, ServiceHelper.BuildGuidsFromResources(
                            resources));
            }
        }

        /// <summary>
        /// Unlike Clear, which removes whatever is linked now, this removes only the rules the
        /// caller lists. They are turned into ids before the ById version runs.
        /// </summary>
        public void RemoveDefaultPackagePolicyForSoftwareLicense(InventoryRule[] defaultPackagePolicy, SoftwareLicense softwareLicense, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            this.RemoveDefaultPackagePolicyForSoftwareLicenseById(ServiceHelper.BuildGuidsFromResources(
                        defaultPackagePolicy), softwareLicense.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the given ids in one call. No read is made first, so ids that are not currently
        /// linked are sent to the service as given.
        /// </summary>
        public void RemoveDefaultPackagePolicyForSoftwareLicenseById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid softwareLicenseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Get the service
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Null or empty ids skip the service call, but GetService has already run above. A
            // lookup still happens when there is nothing to remove.
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) {
                // Break the associations
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareLicense"), softwareLicenseId, defaultPackagePolicyIds);
            }
        }

        /// <summary>
        /// Reads both Ids up front. A null license or policy throws before anything is cleared.
        /// </summary>
        public void SetDefaultPackagePolicyForSoftwareLicense(SoftwareLicense softwareLicense, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            this.SetDefaultPackagePolicyForSoftwareLicenseById(softwareLicense.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This association can hold many rules, as the array-returning Get shows, yet Set is a
        /// replace, not an add. For example, a license linked to rules A and B that is set to C has
        /// A and B broken together and then C formed.
        /// </summary>
        public void SetDefaultPackagePolicyForSoftwareLicenseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // If FormAssociation below throws after this clear has succeeded, the license is left
            // with no default policy at all.
            this.ClearDefaultPackagePolicyForSoftwareLicenseById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareLicense"), parentId, new global::System.Guid[1] {
                    childId});
        }

        /// <summary>
        /// Passes the ids, the fetchDataWith selection and the package type to ServiceHelper and
        /// casts the result to SoftwarePackage[]. What is returned for unknown ids is decided
        /// inside ServiceHelper.
        /// </summary>
        public SoftwarePackage[] GetSoftwarePackageByIds(global::System.Guid[] ids, SoftwarePackageDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the global Get method
            return ((SoftwarePackage[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("LorveTra.SoftwarePackage"), nsName, token, useHttps)));
        }

        /// <summary>
        /// Same shape as the by-id fetch, but asks ServiceHelper for every resource of the package
        /// type.
        /// </summary>
        public SoftwarePackage[] GetAllSoftwarePackages(SoftwarePackageDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the global Get method
            return ((SoftwarePackage[])(ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.SoftwarePackage"), fetchDataWith, nsName, token, useHttps)));
        }

        /// <summary>
        /// Creates the package on the server first when it has no Id yet, then sends its fields
        /// and, when needed, its DataProvider rows in one SaveResource call. It returns the
        /// resource GUID carried by the data that was sent.
        /// </summary>
        public global::System.Guid SaveSoftwarePackage(SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Get the service
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Check if this is a create
            bool createdNow = false;
            // Check if we need to create the resource
            if (softwarePackage.Id.Equals(global::System.Guid.Empty)) {
                // createdNow makes the DataProvider rows go out on a create whatever IsDirty
                // reports for them.
                createdNow = true;
                // CreateResource is given only Name and Description. Everything else on the
                // package reaches the server through the SaveResource call below.
                SoftwarePackage newResource = ((SoftwarePackage)(ServiceHelper.CreateResource(softwarePackage.Name, softwarePackage.Description, global::System.Type.GetType("LorveTra.SoftwarePackage"), nsName, token, useHttps)));
                // The new Id, owner namespace GUID, creation date and creator are written onto the
                // caller's object before the conversion below, so the converted data carries the
                // new Id. Because the resource already exists at this point, a failing
                // SaveResource leaves it created, and a retry with the same object takes the
                // update path.
                softwarePackage.SetProtectedInfo("_id", newResource.Id);
                softwarePackage.OwnerNSGUID = newResource.OwnerNSGUID;
                softwarePackage.CreateDate = newResource.CreateDate;
                softwarePackage.CreatedBy = newResource.CreatedBy;
            }
            // Convert the Resource to ResourceData
            Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(softwarePackage);
            // Now process the data records
            global::System.Collections.ArrayList classDataList = new global::System.Collections.ArrayList();
            // classDataList gathers one DataClassData per data class to send. Only DataProvider is
            // handled here, so the list ends with zero or one entry.
            global::System.Collections.ArrayList dataClassRowList;
            dataClassRowList = new global::System.Collections.ArrayList();
            Alvovio.Workflow.Core.ResourceModelService7.DataClassData dataClassData;
            // A null DataProvider means there is nothing to send, not a removal. Only an empty
            // array removes the class on the server.
            if ((softwarePackage.DataProvider != null)) {
                // On an update with clean rows no entry is added, so SaveResource receives nothing
                // for this data class.
                if ((createdNow || softwarePackage.IsDirty("DataProvider"))) {
                    DataProvider[] dataClassRowObjectArray;
                    dataClassRowObjectArray = softwarePackage.DataProvider;
                    dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    dataClassData.DataClassName = "DataProvider";
                    // The data class is identified both by name and by the GUID EnumHelper maps
                    // that name to.
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("DataProvider");
                    dataClassRowList.Clear();
                    // Null entries are dropped while the rows are collected. For example, [a,
                    // null, b] yields two DataClassRowData entries.
                    foreach (DataProvider dataClassRowObject in dataClassRowObjectArray) {
                        if ((dataClassRowObject != null)) {
                            dataClassRowList.Add(dataClassRowObject.MyDataRow);
                        }
                    }
                    // The test uses the original array length, not the filtered row count. An
                    // empty array removes the class on the server at once, before SaveResource
                    // runs, while [null] has length 1 and sends an entry with an empty row array.
                    if ((dataClassRowObjectArray.Length == 0)) {
                        service.RemoveDataClassFromResource(softwarePackage.Id, dataClassData.DataClassGUID);
                    }
                    else {
                        // ArrayList.ToArray with an element type builds a typed
                        // DataClassRowData[]. It throws InvalidCastException if any MyDataRow is
                        // not of that type.
                        dataClassData.DataRows = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])(dataClassRowList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData))));
                    }
                    // The entry is added in both branches, so on the removal branch it is still
                    // sent, with DataRows left unset.
                    classDataList.Add(dataClassData);
                }
            }
            // When no class changed, ClassData is set to an empty array, not left null.
            resourceData.ClassData = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])(classDataList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData))));
            try {
                // All class data and fields go in this one call, after any CreateResource and
                // RemoveDataClassFromResource calls made above.
                service.SaveResource(resourceData);
            }
            catch (global::System.Exception ex) {
                // The wrapper keeps the service error as the inner exception and puts the type
                // name and package Id in the message. On a create, this is the Id just assigned.
                throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "SoftwarePackage", softwarePackage.Id), ex);
            }
            // Dirty flags are cleared only after a successful save. When an exception is thrown
            // they stay set, so a retry resends the same changes.
            softwarePackage.ClearDirtyAttributes();
            // The GUID is read from the ResourceData built before the save, not from anything
            // SaveResource returns.
            return resourceData.ResourceGUID;
        }

        /// <summary>
        /// Only the Id is read, so a null package throws before any service call.
        /// </summary>
        public void DeleteSoftwarePackage(SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            this.DeleteSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes by id with no existence check and no clearing of associations in this method.
        /// Errors from DeleteResource are not wrapped here, unlike in SaveSoftwarePackage.
        /// </summary>
        public void DeleteSoftwarePackageById(global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Get the service
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Now we can delete it
            service.DeleteResource(softwarePackageId);
        }

        /// <summary>
        /// Object overload of the command-line read. A null package throws NullReferenceException.
        /// </summary>
        public SoftwareCommandLine[] GetCommandLineRequiresPackageForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            return this.GetCommandLineRequiresPackageForSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Looks up command lines linked under this name with SoftwarePackage as the parent type.
        /// The result is cast to SoftwareCommandLine[].
        /// </summary>
        public SoftwareCommandLine[] GetCommandLineRequiresPackageForSoftwarePackageById(global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((SoftwareCommandLine[])(ServiceHelper.GetAssociatedResourcesForParent(softwarePackageId, "CommandLineRequiresPackageForSoftwarePackage", global::System.Type.GetType(
                        "LorveTra.SoftwarePackage"), global::System.Type.GetType("LorveTra.SoftwareCommandLine"), nsName, token, useHttps)));
        }

        /// <summary>
        /// Forwards to the ById clear, which reads before it breaks.
        /// </summary>
        public void ClearCommandLineRequiresPackageForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            this.ClearCommandLineRequiresPackageForSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reading first means Clear needs two service round trips, one for the lookup and one for
        /// the break.
        /// </summary>
        public void ClearCommandLineRequiresPackageForSoftwarePackageById(global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Get the service
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Get the existing
            SoftwareCommandLine[] resources = this.GetCommandLineRequiresPackageForSoftwarePackageById(softwarePackageId, nsName, token, useHttps);
            // No links, or a null read, leaves the package untouched.
            if (resources != null && resources.Length > 0) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CommandLineRequiresPackageForSoftwarePackage"), softwarePackageId, ServiceHelper.BuildGuidsFromResources(
                            resources));
            }
        }

        /// <summary>
        /// Converts the given command lines to ids and removes only those. Links that are not
        /// listed stay.
        /// </summary>
        public void RemoveCommandLineRequiresPackageForSoftwarePackage(SoftwareCommandLine[] commandLineRequiresPackage, SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            this.RemoveCommandLineRequiresPackageForSoftwarePackageById(ServiceHelper.BuildGuidsFromResources(
                        commandLineRequiresPackage), softwarePackage.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Takes ids directly, so callers that hold only GUIDs can skip loading the command-line
        /// objects.
        /// </summary>
        public void RemoveCommandLineRequiresPackageForSoftwarePackageById(global::System.Guid[] commandLineRequiresPackageIds, global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Get the service
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // An empty or null id array makes this a no-op apart from the GetService call above.
            if (commandLineRequiresPackageIds != null && commandLineRequiresPackageIds.Length > 0) {
                // Break the associations
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CommandLineRequiresPackageForSoftwarePackage"), softwarePackageId, commandLineRequiresPackageIds);
            }
        }

        /// <summary>
        /// Both Ids are read here, so a null on either side fails before the clear runs.
        /// </summary>
        public void SetCommandLineRequiresPackageForSoftwarePackage(SoftwarePackage softwarePackage, SoftwareCommandLine commandLineRequiresPackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            this.SetCommandLineRequiresPackageForSoftwarePackageById(softwarePackage.Id, commandLineRequiresPackage.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Fetches a handle for the form step. The clear inside fetches its own.
        /// </summary>
        public void SetCommandLineRequiresPackageForSoftwarePackageById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // All current command lines are broken first. For example, a package linked to X and Y
            // that is set to Z loses X and Y in one call and gains Z in the next.
            this.ClearCommandLineRequiresPackageForSoftwarePackageById(parentId, nsName, token, useHttps);
            // If this form fails after the clear succeeded, the package is left with no linked
            // command line.
            service.FormAssociation(EnumHelper.GetGuidForEnum("CommandLineRequiresPackageForSoftwarePackage"), parentId, new global::System.Guid[1] {
                    childId});
        }

        /// <summary>
        /// Object overload for reading the files contained in a package.
        /// </summary>
        public File[] GetFileContainedInSoftwarePackage(SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            return this.GetFileContainedInSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns every File linked under this association. The cast to File[] throws if the
        /// helper returns another element type.
        /// </summary>
        public File[] GetFileContainedInSoftwarePackageById(global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((File[])(ServiceHelper.GetAssociatedResourcesForParent(softwarePackageId, "FileContainedInSoftwarePackage", global::System.Type.GetType(
                        "LorveTra.SoftwarePackage"), global::System.Type.GetType("LorveTra.File"), nsName, token, useHttps)));
        }

        /// <summary>
        /// Forwards only the package Id to the ById clear.
        /// </summary>
        public void ClearFileContainedInSoftwarePackage(SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            this.ClearFileContainedInSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the contained files, then breaks all of them in a single BreakAssociation call.
        /// </summary>
        public void ClearFileContainedInSoftwarePackageById(global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Get the service
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Get the existing
            File[] resources = this.GetFileContainedInSoftwarePackageById(softwarePackageId, nsName, token, useHttps);
            // Skips the break when nothing is linked or the read gives null.
            if (resources != null && resources.Length > 0) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("FileContainedInSoftwarePackage"), softwarePackageId, ServiceHelper.BuildGuidsFromResources(
                            resources));
            }
        }

        /// <summary>
        /// The @ prefix lets the word file serve as the parameter name. The files listed are turned
        /// into ids before removal.
        /// </summary>
        public void RemoveFileContainedInSoftwarePackage(File[] @file, SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            this.RemoveFileContainedInSoftwarePackageById(ServiceHelper.BuildGuidsFromResources(
                        @file), softwarePackage.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes only the listed file links and leaves other contained files in place.
        /// </summary>
        public void RemoveFileContainedInSoftwarePackageById(global::System.Guid[] fileIds, global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Get the service
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Null or empty ids send nothing to the service.
            if (fileIds != null && fileIds.Length > 0) {
                // Break the associations
                service.BreakAssociation(EnumHelper.GetGuidForEnum("FileContainedInSoftwarePackage"), softwarePackageId, fileIds);
            }
        }

        /// <summary>
        /// A null package or file throws here before any service work.
        /// </summary>
        public void SetFileContainedInSoftwarePackage(SoftwarePackage softwarePackage, File @file, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            this.SetFileContainedInSoftwarePackageById(softwarePackage.Id, @file.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Set on a many-valued association still leaves exactly one file: the new one.
        /// </summary>
        public void SetFileContainedInSoftwarePackageById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear must precede the form. Reversed, the clear would read the freshly formed link
            // and break it too.
            this.ClearFileContainedInSoftwarePackageById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("FileContainedInSoftwarePackage"), parentId, new global::System.Guid[1] {
                    childId});
        }

        /// <summary>
        /// Unlike the other reads here, this one returns a single component or null rather than an
        /// array.
        /// </summary>
        public SoftwareComponent GetInstallsSoftwareComponentForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            return this.GetInstallsSoftwareComponentForSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The association is read as single-valued on top of an array lookup.
        /// </summary>
        public SoftwareComponent GetInstallsSoftwareComponentForSoftwarePackageById(global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            SoftwareComponent[] resources = ((SoftwareComponent[])(ServiceHelper.GetAssociatedResourcesForParent(softwarePackageId, "InstallsSoftwareComponentForSoftwarePackage", global::System.Type.GetType(
                            "LorveTra.SoftwarePackage"), global::System.Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps)));
            // When several components are linked, only the first in the order ServiceHelper
            // returns is given back.
            if ((resources.Length > 0)) {
                return resources[0];
            }
            // An empty result array becomes null, which Clear tests for.
            return null;
        }

        /// <summary>
        /// Object overload of the single-component clear.
        /// </summary>
        public void ClearInstallsSoftwareComponentForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            this.ClearInstallsSoftwareComponentForSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the one component the Get returns. With several linked, those after the
        /// first stay linked.
        /// </summary>
        public void ClearInstallsSoftwareComponentForSoftwarePackageById(global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Get the service
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Get the existing
            SoftwareComponent resource = this.GetInstallsSoftwareComponentForSoftwarePackageById(softwarePackageId, nsName, token, useHttps);
            // A null read means nothing is linked, so no BreakAssociation call is made.
            if (resource != null) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("InstallsSoftwareComponentForSoftwarePackage"), softwarePackageId, new global::System.Guid[1] {
                        resource.Id});
            }
        }

        /// <summary>
        /// Reads both Ids before forwarding. A null on either side throws first.
        /// </summary>
        public void SetInstallsSoftwareComponentForSoftwarePackage(SoftwarePackage softwarePackage, SoftwareComponent installsSoftwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            this.SetInstallsSoftwareComponentForSoftwarePackageById(softwarePackage.Id, installsSoftwareComponent.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the installed component: the clear drops the current one and the form links the
        /// new one.
        /// </summary>
        public void SetInstallsSoftwareComponentForSoftwarePackageById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Ordering matters here too. Forming first would let this clear find and break the new
            // link when it is the first one returned.
            this.ClearInstallsSoftwareComponentForSoftwarePackageById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("InstallsSoftwareComponentForSoftwarePackage"), parentId, new global::System.Guid[1] {
                    childId});
        }

        /// <summary>
        /// Object overload for reading installation files in a package.
        /// </summary>
        public SoftwareInstallationFile[] GetSoftwareInstallationFileContainedInSoftwarePackage(SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            return this.GetSoftwareInstallationFileContainedInSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns all linked SoftwareInstallationFile resources under this name, cast to their
        /// typed array.
        /// </summary>
        public SoftwareInstallationFile[] GetSoftwareInstallationFileContainedInSoftwarePackageById(global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((SoftwareInstallationFile[])(ServiceHelper.GetAssociatedResourcesForParent(softwarePackageId, "SoftwareInstallationFileContainedInSoftwarePackage", global::System.Type.GetType(
                        "LorveTra.SoftwarePackage"), global::System.Type.GetType("LorveTra.SoftwareInstallationFile"), nsName, token, useHttps)));
        }

        /// <summary>
        /// Forwards the package Id to the ById clear.
        /// </summary>
        public void ClearSoftwareInstallationFileContainedInSoftwarePackage(SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            this.ClearSoftwareInstallationFileContainedInSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks every installation file the read returns, in one call.
        /// </summary>
        public void ClearSoftwareInstallationFileContainedInSoftwarePackageById(global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Get the service
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Get the existing
            SoftwareInstallationFile[] resources = this.GetSoftwareInstallationFileContainedInSoftwarePackageById(softwarePackageId, nsName, token, useHttps);
            // Nothing linked, or a null read, means no break is sent.
            if (resources != null && resources.Length > 0) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationFileContainedInSoftwarePackage"), softwarePackageId, ServiceHelper.BuildGuidsFromResources(
                            resources));
            }
        }

        /// <summary>
        /// Turns the given installation files into ids and removes only those links.
        /// </summary>
        public void RemoveSoftwareInstallationFileContainedInSoftwarePackage(SoftwareInstallationFile[] softwareInstallationFile, SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            this.RemoveSoftwareInstallationFileContainedInSoftwarePackageById(ServiceHelper.BuildGuidsFromResources(
                        softwareInstallationFile), softwarePackage.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes the listed ids without first checking that they are linked.
        /// </summary>
        public void RemoveSoftwareInstallationFileContainedInSoftwarePackageById(global::System.Guid[] softwareInstallationFileIds, global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Get the service
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // An empty or null array skips the service call entirely.
            if (softwareInstallationFileIds != null && softwareInstallationFileIds.Length > 0) {
                // Break the associations
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationFileContainedInSoftwarePackage"), softwarePackageId, softwareInstallationFileIds);
            }
        }

        /// <summary>
        /// A null package or installation file throws before any service call.
        /// </summary>
        public void SetSoftwareInstallationFileContainedInSoftwarePackage(SoftwarePackage softwarePackage, SoftwareInstallationFile softwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            this.SetSoftwareInstallationFileContainedInSoftwarePackageById(softwarePackage.Id, softwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Set here drops every installation file currently linked and then links the single given
        /// one.
        /// </summary>
        public void SetSoftwareInstallationFileContainedInSoftwarePackageById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // If the form below fails, this clear has already run, and the package keeps no
            // installation files.
            this.ClearSoftwareInstallationFileContainedInSoftwarePackageById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationFileContainedInSoftwarePackage"), parentId, new global::System.Guid[1] {
                    childId});
        }

        /// <summary>
        /// Object overload for reading the service desk changes linked to a package.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            return this.GetServiceDeskChangesAffectingResourceForSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns every ServiceDeskChange linked to the package under this name, cast to
        /// ServiceDeskChange[].
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwarePackageById(global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(softwarePackageId, "ServiceDeskChangesAffectingResourceForSoftwarePackage", global::System.Type.GetType(
                        "LorveTra.SoftwarePackage"), global::System.Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps)));
        }

        /// <summary>
        /// Forwards the package Id to the ById clear.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            this.ClearServiceDeskChangesAffectingResourceForSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the linked changes, then breaks them all with one BreakAssociation call.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForSoftwarePackageById(global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Get the service
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Get the existing
            ServiceDeskChange[] resources = this.GetServiceDeskChangesAffectingResourceForSoftwarePackageById(softwarePackageId, nsName, token, useHttps);
            // A package with no linked changes is left as is after the read.
            if (resources != null && resources.Length > 0) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwarePackage"), softwarePackageId, ServiceHelper.BuildGuidsFromResources(
                            resources));
            }
        }

        /// <summary>
        /// Converts the given changes to ids and removes just those links.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForSoftwarePackage(ServiceDeskChange[] serviceDeskChangesAffectingResource, SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            this.RemoveServiceDeskChangesAffectingResourceForSoftwarePackageById(ServiceHelper.BuildGuidsFromResources(
                        serviceDeskChangesAffectingResource), softwarePackage.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The id form lets callers remove links to changes they have not loaded as objects.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForSoftwarePackageById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid softwarePackageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Get the service
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // With null or no ids, no break is requested.
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0) {
                // Break the associations
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwarePackage"), softwarePackageId, serviceDeskChangesAffectingResourceIds);
            }
        }

        /// <summary>
        /// Both Ids are read before forwarding, so null arguments fail early.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForSoftwarePackage(SoftwarePackage softwarePackage, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            this.SetServiceDeskChangesAffectingResourceForSoftwarePackageById(softwarePackage.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces all linked changes with one: the clear runs first, then the single form.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForSoftwarePackageById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // For example, a package tied to changes P and Q that is set to R has P and Q broken
            // and then R formed.
            this.ClearServiceDeskChangesAffectingResourceForSoftwarePackageById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwarePackage"), parentId, new global::System.Guid[1] {
                    childId});
        }

        /// <summary>
        /// Forwards the package's Id to the ById read of service desk problems. A null package
        /// throws NullReferenceException.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {

            // Call the ID version
            return this.GetServiceDeskProblemsForSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }
    }
}
