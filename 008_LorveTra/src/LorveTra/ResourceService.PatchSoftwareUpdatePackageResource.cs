/*
 * Wraps a remote resource model service for one resource type: fetching such resources by id or
 * all at once, saving and deleting them, and reading and editing their links to related resources.
 * Every method takes the same namespace name, security token and HTTPS flag and passes them to
 * ServiceHelper.GetService or another ServiceHelper call, so each method gets its own service and
 * these methods share nothing between calls except through the server. Saving first creates a
 * resource on the server when the Id is empty, copies the server's Id and creation fields back
 * onto the caller's object, then sends the DataProvider data class only when it is new or dirty.
 * Each association kind follows one pattern: a Get reads linked children, a Clear breaks every
 * current link, a Remove breaks only the given ids, and a Set clears and then links exactly one
 * child. Overloads that take objects only read .Id and forward to the id-based form.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;

using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;
namespace LorveTra {
    public partial class ResourceService {
        /// <summary>
        /// Gets a list of PatchSoftwareUpdatePackageResource resources for the specifed resource ids
        /// </summary> 
        /// <param name="ids">the resource guids of the PatchSoftwareUpdatePackageResources to fetch</param>
        /// <param name="fetchDataWith">data classes to fetch</param>
        /// <param name="nsName">namespace name to impersonate</param>
        /// <param name="token">valid security token</param>
        /// <param name="useHttps">whether or not connection to Brareza web service will use HTTPS</param>
        /// <returns>a list of PatchSoftwareUpdatePackageResource information</returns>
        public PatchSoftwareUpdatePackageResource[] GetPatchSoftwareUpdatePackageResourceByIds(Guid[] ids, PatchSoftwareUpdatePackageResourceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The ids, the requested data classes and the resource type go to ServiceHelper
            // together, and the result is cast to the typed array, so the helper must return an
            // array of this exact element type or the cast throws InvalidCastException.
            // Type.GetType with a namespace-qualified name and no assembly name resolves only
            // against the calling assembly and mscorlib, and returns null otherwise.
            return (PatchSoftwareUpdatePackageResource[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.PatchSoftwareUpdatePackageResource"), nsName, token, useHttps);
        }
        /// <summary>
        /// Gets a list of all PatchSoftwareUpdatePackageResource resources
        /// </summary>   
        /// <param name="fetchDataWith">data classes to fetch</param>
        /// <param name="nsName">namespace name to impersonate</param>
        /// <param name="token">valid security token</param>
        /// <param name="useHttps">whether or not connection to Brareza web service will use HTTPS</param>
        /// <returns>a list of PatchSoftwareUpdatePackageResource information</returns>
        public PatchSoftwareUpdatePackageResource[] GetAllPatchSoftwareUpdatePackageResources(PatchSoftwareUpdatePackageResourceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Same as the by-id fetch but with no id filter; fetchDataWith picks which data
            // classes are requested, and the cast to the typed array has the same requirement as
            // above.
            return (PatchSoftwareUpdatePackageResource[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.PatchSoftwareUpdatePackageResource"), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Saves the resource
        /// </summary>
        /// <param name="patchSoftwareUpdatePackageResource">1 or more resources to save</param>
        /// <param name="nsName">namespace name to impersonate</param>
        /// <param name="token">valid security token</param>
        /// <param name="useHttps">whether or not connection to Brareza web service will use HTTPS</param>
        /// <returns>A guid of the newly created or modified resource</returns>
        public Guid SavePatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // One service instance serves both the possible RemoveDataClassFromResource call and
            // the final SaveResource, so both run under the same namespace, token and HTTPS
            // setting.
            ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
            // insert records whether this call created the resource; it forces the data class to
            // be sent even when nothing is marked dirty.
            bool insert = false;
            PatchSoftwareUpdatePackageResource tempResource;
            //initialize new fields on the resource
            if (patchSoftwareUpdatePackageResource.Id.Equals(Guid.Empty))
            {
                // An Id equal to Guid.Empty marks a resource that does not yet exist on the
                // server, so one is created there first from only the Name and Description; every
                // other field is sent later by SaveResource.
                insert = true;
                tempResource = (PatchSoftwareUpdatePackageResource)ServiceHelper.CreateResource(patchSoftwareUpdatePackageResource.Name, patchSoftwareUpdatePackageResource.Description, Type.GetType("LorveTra.PatchSoftwareUpdatePackageResource"), nsName, token, useHttps);
                // The caller's object takes the new Id through SetProtectedInfo with the key
                // "_id", then the owner namespace, creation date and creator from the created
                // resource, so the object passed in is changed in place and every later step,
                // including the error message, uses the server-assigned Id.
                patchSoftwareUpdatePackageResource.SetProtectedInfo("_id", tempResource.Id);
                patchSoftwareUpdatePackageResource.OwnerNSGUID = tempResource.OwnerNSGUID;
                patchSoftwareUpdatePackageResource.CreateDate = tempResource.CreateDate;
                patchSoftwareUpdatePackageResource.CreatedBy = tempResource.CreatedBy;
            }
            // Built after the insert branch, so it comes from the object that already holds the
            // server Id and creation fields; its ClassData is replaced at the end of this method
            // with only the data classes collected below.
            ResourceData myResource = ServiceHelper.CreateResourceDataFromResource(patchSoftwareUpdatePackageResource);
            // dataClassList gathers the data classes to send; it stays empty when DataProvider is
            // null or unchanged, so SaveResource then gets an empty ClassData array.
            ArrayList dataClassList = new ArrayList();
            ArrayList dataRows = new ArrayList();
            DataClassData dataClassData;
            //create data classes
            if (patchSoftwareUpdatePackageResource.DataProvider != null)
            {
                // On an update only a dirty DataProvider is sent, which keeps an unchanged data
                // class out of the request; on an insert it is always sent when present.
                if (insert || patchSoftwareUpdatePackageResource.IsDirty("DataProvider"))
                {
                    //load the data classes as an array
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "DataProvider";
                    // The data class guid comes from EnumHelper by name, and the same guid is used
                    // both for the removal call and for the entry sent with the rows.
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("DataProvider");
                    DataProvider[] dataClasses = patchSoftwareUpdatePackageResource.DataProvider;
                    dataRows.Clear();
                    foreach (DataProvider dataClass in dataClasses)
                    {
                        // Null entries are skipped, so an array of [a, null, b] yields two rows,
                        // and an array holding only nulls yields an empty row array but does not
                        // trigger removal, since the Length check below counts nulls too.
                        if (dataClass != null)
                        {
                            dataRows.Add(dataClass.MyDataRow);
                        }
                    }
                    // An empty array means the caller cleared this data class, so it is removed on
                    // the server at once, before SaveResource runs; that removal stays in place
                    // even if the save later fails.
                    if (dataClasses.Length == 0)
                    {
                        mrs.RemoveDataClassFromResource(patchSoftwareUpdatePackageResource.Id, dataClassData.DataClassGUID);
                    }
                    else
                    {
                        // ArrayList.ToArray with typeof(DataClassRowData) throws
                        // InvalidCastException if any collected MyDataRow is not a
                        // DataClassRowData.
                        dataClassData.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
                    }
                    // The entry is added in both branches, so after a removal it is still sent to
                    // SaveResource with its name and guid but with no rows assigned here.
                    dataClassList.Add(dataClassData);
                }
            }
            // ClassData is assigned whether or not anything was collected, so a save with nothing
            // dirty still sends the resource's own fields with an empty data class array.
            myResource.ClassData = (DataClassData[])dataClassList.ToArray(typeof(DataClassData));
            try
            {
                mrs.SaveResource(myResource);
            }
            catch (Exception ex)
            {
                // Any save failure is rethrown as a plain Exception naming the type and Id, with
                // the original kept as InnerException; on an insert the resource created above
                // already exists on the server with that Id.
                throw new Exception(String.Format("Error saving resource: {0} - {1}", "PatchSoftwareUpdatePackageResource", patchSoftwareUpdatePackageResource.Id), ex);
            }
            // Dirty flags are cleared only after a successful save; when SaveResource throws,
            // control leaves before this line and the flags stay set, so a second call sends the
            // same data class again.
            patchSoftwareUpdatePackageResource.ClearDirtyAttributes();
            if (insert)
            {
                insert = true;
                dataClassData = new DataClassData();
            }
            // The guid returned is the ResourceGUID of the data sent to the server, which for an
            // insert was built after the new Id was copied onto the resource.
            return myResource.ResourceGUID;
        }

        /// <summary>
        /// Deletes the PatchSoftwareUpdatePackageResource resource
        /// </summary>
        /// <param name="patchSoftwareUpdatePackageResource">the PatchSoftwareUpdatePackageResource to delete</param>
        /// <param name="nsName">namespace name to impersonate</param>
        /// <param name="token">valid security token</param>
        /// <param name="useHttps">whether or not connection to Brareza web service will use HTTPS</param>
        public void DeletePatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id is read, so a null resource throws NullReferenceException here, and an
            // unsaved resource whose Id is Guid.Empty is passed on as is.
            this.DeletePatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Deletes the PatchSoftwareUpdatePackageResource resource
        /// </summary>
        /// <param name="patchSoftwareUpdatePackageResourceId">the ID of the PatchSoftwareUpdatePackageResource to delete</param>
        /// <param name="nsName">namespace name to impersonate</param>
        /// <param name="token">valid security token</param>
        /// <param name="useHttps">whether or not connection to Brareza web service will use HTTPS</param>
        public void DeletePatchSoftwareUpdatePackageResourceById(Guid patchSoftwareUpdatePackageResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
            // The delete goes straight to the service with no lookup first; nothing here checks
            // whether the resource exists or still has associations.
            mrs.DeleteResource(patchSoftwareUpdatePackageResourceId);
        }

        /// <summary>
        /// Object overload of the lookup below; it reads only Id, so a null argument throws
        /// NullReferenceException before any service call.
        /// </summary>
        public SoftwareCommandLine[] GetCommandLineRequiresPackageForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetCommandLineRequiresPackageForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
        }
        public SoftwareCommandLine[] GetCommandLineRequiresPackageForPatchSoftwareUpdatePackageResourceById(Guid patchSoftwareUpdatePackageResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The association name string must match the one used by the Clear, Remove and Set
            // methods for this link, since those build its guid from the same string through
            // EnumHelper.
            return (SoftwareCommandLine[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdatePackageResourceId, "CommandLineRequiresPackageForPatchSoftwareUpdatePackageResource", Type.GetType("LorveTra.PatchSoftwareUpdatePackageResource"), Type.GetType("LorveTra.SoftwareCommandLine"), nsName, token, useHttps);
        }

        public void ClearCommandLineRequiresPackageForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
        {

            ClearCommandLineRequiresPackageForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clearing reads the current children with the Get method above and then breaks the links
        /// to exactly those ids, as two separate service calls, so a child linked between them is
        /// not cleared. When the lookup returns null or no children, no BreakAssociation call is
        /// made.
        /// </summary>
        public void ClearCommandLineRequiresPackageForPatchSoftwareUpdatePackageResourceById(Guid patchSoftwareUpdatePackageResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
            SoftwareCommandLine[] commandLineRequiresPackage = GetCommandLineRequiresPackageForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResourceId, nsName, token, useHttps);
            if (commandLineRequiresPackage != null && commandLineRequiresPackage.Length > 0)
            {
                // BuildGuidsFromResources turns the fetched children into the id array
                // BreakAssociation takes; the association guid comes from the same name string
                // used in the lookup.
                mrs.BreakAssociation(EnumHelper.GetGuidForEnum("CommandLineRequiresPackageForPatchSoftwareUpdatePackageResource"), patchSoftwareUpdatePackageResourceId, ServiceHelper.BuildGuidsFromResources(commandLineRequiresPackage));
            }
        }

        public void RemoveCommandLineRequiresPackageForPatchSoftwareUpdatePackageResource(SoftwareCommandLine[] commandLineRequiresPackage, PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveCommandLineRequiresPackageForPatchSoftwareUpdatePackageResourceById(ServiceHelper.BuildGuidsFromResources(commandLineRequiresPackage), patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Unlike Clear, this breaks only the ids given and does no lookup, so ids not currently
        /// linked go to the service as they are; a null or empty array makes no BreakAssociation
        /// call, though a service instance is still obtained first.
        /// </summary>
        public void RemoveCommandLineRequiresPackageForPatchSoftwareUpdatePackageResourceById(Guid[] commandLineRequiresPackageIds, Guid patchSoftwareUpdatePackageResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
            if (commandLineRequiresPackageIds != null && commandLineRequiresPackageIds.Length > 0)
            {
                mrs.BreakAssociation(EnumHelper.GetGuidForEnum("CommandLineRequiresPackageForPatchSoftwareUpdatePackageResource"), patchSoftwareUpdatePackageResourceId, commandLineRequiresPackageIds);
            }
        }

        public void SetCommandLineRequiresPackageForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, SoftwareCommandLine commandLineRequiresPackage, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetCommandLineRequiresPackageForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, commandLineRequiresPackage.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Set replaces rather than adds: all existing links of this kind are cleared first, then
        /// one link to childId is formed. With three command lines linked, a Set with a fourth
        /// leaves only the fourth. Because clearing and forming are separate calls, a failing
        /// FormAssociation leaves the parent with no link of this kind.
        /// </summary>
        public void SetCommandLineRequiresPackageForPatchSoftwareUpdatePackageResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
            ClearCommandLineRequiresPackageForPatchSoftwareUpdatePackageResourceById(parentId, nsName, token, useHttps);
            mrs.FormAssociation((EnumHelper.GetGuidForEnum("CommandLineRequiresPackageForPatchSoftwareUpdatePackageResource")), parentId, (new Guid[] {
                        childId}));
        }

        /// <summary>
        /// Reads only Id from the given resource and forwards to the id-based file lookup.
        /// </summary>
        public File[] GetFileContainedInPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetFileContainedInPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
        }
        public File[] GetFileContainedInPatchSoftwareUpdatePackageResourceById(Guid patchSoftwareUpdatePackageResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (File[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdatePackageResourceId, "FileContainedInPatchSoftwareUpdatePackageResource", Type.GetType("LorveTra.PatchSoftwareUpdatePackageResource"), Type.GetType("LorveTra.File"), nsName, token, useHttps);
        }

        public void ClearFileContainedInPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
        {

            ClearFileContainedInPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Same two-step clear as for command lines, using the file association name for both the
        /// lookup and the break.
        /// </summary>
        public void ClearFileContainedInPatchSoftwareUpdatePackageResourceById(Guid patchSoftwareUpdatePackageResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
            File[] file = GetFileContainedInPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResourceId, nsName, token, useHttps);
            if (file != null && file.Length > 0)
            {
                mrs.BreakAssociation(EnumHelper.GetGuidForEnum("FileContainedInPatchSoftwareUpdatePackageResource"), patchSoftwareUpdatePackageResourceId, ServiceHelper.BuildGuidsFromResources(file));
            }
        }

        /// <summary>
        /// The file objects become ids through BuildGuidsFromResources before the id-based removal,
        /// so each element is read for its Id.
        /// </summary>
        public void RemoveFileContainedInPatchSoftwareUpdatePackageResource(File[] file, PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveFileContainedInPatchSoftwareUpdatePackageResourceById(ServiceHelper.BuildGuidsFromResources(file), patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
        }
        public void RemoveFileContainedInPatchSoftwareUpdatePackageResourceById(Guid[] fileIds, Guid patchSoftwareUpdatePackageResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
            if (fileIds != null && fileIds.Length > 0)
            {
                mrs.BreakAssociation(EnumHelper.GetGuidForEnum("FileContainedInPatchSoftwareUpdatePackageResource"), patchSoftwareUpdatePackageResourceId, fileIds);
            }
        }

        public void SetFileContainedInPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, File file, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetFileContainedInPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, file.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Like the other Set methods, this leaves exactly one file linked: with files A and B
        /// linked, setting C breaks A and B and then links C.
        /// </summary>
        public void SetFileContainedInPatchSoftwareUpdatePackageResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
            ClearFileContainedInPatchSoftwareUpdatePackageResourceById(parentId, nsName, token, useHttps);
            mrs.FormAssociation((EnumHelper.GetGuidForEnum("FileContainedInPatchSoftwareUpdatePackageResource")), parentId, (new Guid[] {
                        childId}));
        }

        /// <summary>
        /// Reads only Id from the given resource and forwards to the id-based component lookup.
        /// </summary>
        public SoftwareComponent GetInstallsSoftwareComponentForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetInstallsSoftwareComponentForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
        }
        public SoftwareComponent GetInstallsSoftwareComponentForPatchSoftwareUpdatePackageResourceById(Guid patchSoftwareUpdatePackageResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This link is read as single-valued: the array from the lookup is reduced to one
            // element.
            SoftwareComponent[] installsSoftwareComponentArray = (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdatePackageResourceId, "InstallsSoftwareComponentForPatchSoftwareUpdatePackageResource", Type.GetType("LorveTra.PatchSoftwareUpdatePackageResource"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
            // With two components linked, only the one at index 0 comes back; with none, null is
            // returned, which callers must check before use.
            if (installsSoftwareComponentArray.Length > 0)
            {
                return installsSoftwareComponentArray[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearInstallsSoftwareComponentForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
        {

            ClearInstallsSoftwareComponentForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Because the lookup returns at most one component, this clear breaks at most one link
        /// even when more are linked on the server.
        /// </summary>
        public void ClearInstallsSoftwareComponentForPatchSoftwareUpdatePackageResourceById(Guid patchSoftwareUpdatePackageResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
            SoftwareComponent installsSoftwareComponent = GetInstallsSoftwareComponentForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResourceId, nsName, token, useHttps);
            if (installsSoftwareComponent != null)
            {
                // The single component's Id is wrapped in a one-element array to fit the array
                // parameter of BreakAssociation.
                mrs.BreakAssociation(EnumHelper.GetGuidForEnum("InstallsSoftwareComponentForPatchSoftwareUpdatePackageResource"), patchSoftwareUpdatePackageResourceId, (new Guid[] {
                        installsSoftwareComponent.Id}));
            }
        }

        public void SetInstallsSoftwareComponentForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, SoftwareComponent installsSoftwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetInstallsSoftwareComponentForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, installsSoftwareComponent.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// After this call the parent is linked to childId alone, provided the clear above removed
        /// the earlier component; the two steps are separate service calls.
        /// </summary>
        public void SetInstallsSoftwareComponentForPatchSoftwareUpdatePackageResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
            ClearInstallsSoftwareComponentForPatchSoftwareUpdatePackageResourceById(parentId, nsName, token, useHttps);
            mrs.FormAssociation((EnumHelper.GetGuidForEnum("InstallsSoftwareComponentForPatchSoftwareUpdatePackageResource")), parentId, (new Guid[] {
                        childId}));
        }

        public SoftwareInstallationFile[] GetSoftwareInstallationFileContainedInPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetSoftwareInstallationFileContainedInPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Installation files use their own association name, distinct from the plain file link, so
        /// the two sets of links are read and changed independently.
        /// </summary>
        public SoftwareInstallationFile[] GetSoftwareInstallationFileContainedInPatchSoftwareUpdatePackageResourceById(Guid patchSoftwareUpdatePackageResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (SoftwareInstallationFile[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdatePackageResourceId, "SoftwareInstallationFileContainedInPatchSoftwareUpdatePackageResource", Type.GetType("LorveTra.PatchSoftwareUpdatePackageResource"), Type.GetType("LorveTra.SoftwareInstallationFile"), nsName, token, useHttps);
        }

        public void ClearSoftwareInstallationFileContainedInPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
        {

            ClearSoftwareInstallationFileContainedInPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Same two-step clear as the others: fetch linked installation files, then break links to
        /// their ids, skipping the break when none are found.
        /// </summary>
        public void ClearSoftwareInstallationFileContainedInPatchSoftwareUpdatePackageResourceById(Guid patchSoftwareUpdatePackageResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
            SoftwareInstallationFile[] softwareInstallationFile = GetSoftwareInstallationFileContainedInPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResourceId, nsName, token, useHttps);
            if (softwareInstallationFile != null && softwareInstallationFile.Length > 0)
            {
                mrs.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationFileContainedInPatchSoftwareUpdatePackageResource"), patchSoftwareUpdatePackageResourceId, ServiceHelper.BuildGuidsFromResources(softwareInstallationFile));
            }
        }

        public void RemoveSoftwareInstallationFileContainedInPatchSoftwareUpdatePackageResource(SoftwareInstallationFile[] softwareInstallationFile, PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveSoftwareInstallationFileContainedInPatchSoftwareUpdatePackageResourceById(ServiceHelper.BuildGuidsFromResources(softwareInstallationFile), patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the given installation file ids with no lookup; a null or empty array makes
        /// no BreakAssociation call.
        /// </summary>
        public void RemoveSoftwareInstallationFileContainedInPatchSoftwareUpdatePackageResourceById(Guid[] softwareInstallationFileIds, Guid patchSoftwareUpdatePackageResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
            if (softwareInstallationFileIds != null && softwareInstallationFileIds.Length > 0)
            {
                mrs.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationFileContainedInPatchSoftwareUpdatePackageResource"), patchSoftwareUpdatePackageResourceId, softwareInstallationFileIds);
            }
        }

        public void SetSoftwareInstallationFileContainedInPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetSoftwareInstallationFileContainedInPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, softwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears every installation file link and then links childId, so one installation file
        /// stays linked: with X and Y linked, setting Z leaves Z alone.
        /// </summary>
        public void SetSoftwareInstallationFileContainedInPatchSoftwareUpdatePackageResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
            ClearSoftwareInstallationFileContainedInPatchSoftwareUpdatePackageResourceById(parentId, nsName, token, useHttps);
            mrs.FormAssociation((EnumHelper.GetGuidForEnum("SoftwareInstallationFileContainedInPatchSoftwareUpdatePackageResource")), parentId, (new Guid[] {
                        childId}));
        }

        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskChangesAffectingResourceForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Lookup for service desk changes linked to the parent, cast to a ServiceDeskChange array,
        /// so the helper must return that element type.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPatchSoftwareUpdatePackageResourceById(Guid patchSoftwareUpdatePackageResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdatePackageResourceId, "ServiceDeskChangesAffectingResourceForPatchSoftwareUpdatePackageResource", Type.GetType("LorveTra.PatchSoftwareUpdatePackageResource"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }

        public void ClearServiceDeskChangesAffectingResourceForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
        {

            ClearServiceDeskChangesAffectingResourceForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Fetches the linked changes and breaks links to all of them in one BreakAssociation call;
        /// no call is made when the lookup returns null or an empty array.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForPatchSoftwareUpdatePackageResourceById(Guid patchSoftwareUpdatePackageResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] serviceDeskChangesAffectingResource = GetServiceDeskChangesAffectingResourceForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResourceId, nsName, token, useHttps);
            if (serviceDeskChangesAffectingResource != null && serviceDeskChangesAffectingResource.Length > 0)
            {
                mrs.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPatchSoftwareUpdatePackageResource"), patchSoftwareUpdatePackageResourceId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource));
            }
        }

        public void RemoveServiceDeskChangesAffectingResourceForPatchSoftwareUpdatePackageResource(ServiceDeskChange[] serviceDeskChangesAffectingResource, PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskChangesAffectingResourceForPatchSoftwareUpdatePackageResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the given change ids; a null or empty array is a no-op apart from obtaining
        /// the service.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForPatchSoftwareUpdatePackageResourceById(Guid[] serviceDeskChangesAffectingResourceIds, Guid patchSoftwareUpdatePackageResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                mrs.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPatchSoftwareUpdatePackageResource"), patchSoftwareUpdatePackageResourceId, serviceDeskChangesAffectingResourceIds);
            }
        }

        public void SetServiceDeskChangesAffectingResourceForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskChangesAffectingResourceForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// A Set here keeps only one change linked; with changes X and Y linked, setting Z breaks
        /// both and then links Z.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForPatchSoftwareUpdatePackageResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService mrs = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskChangesAffectingResourceForPatchSoftwareUpdatePackageResourceById(parentId, nsName, token, useHttps);
            mrs.FormAssociation((EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPatchSoftwareUpdatePackageResource")), parentId, (new Guid[] {
                        childId}));
        }

        public ServiceDeskProblem[] GetServiceDeskProblemsForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskProblemsForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Lookup for service desk problems linked to the parent, cast to a ServiceDeskProblem
        /// array, so the helper must return that element type.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForPatchSoftwareUpdatePackageResourceById(Guid patchSoftwareUpdatePackageResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdatePackageResourceId, "ServiceDeskProblemsForPatchSoftwareUpdatePackageResource", Type.GetType("LorveTra.PatchSoftwareUpdatePackageResource"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }

        public void ClearServiceDeskProblemsForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
        {

            // Forwards only the Id to the id-based clear, so a null resource throws
            // NullReferenceException before any service call.
            ClearServiceDeskProblemsForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
        }
    }
}
