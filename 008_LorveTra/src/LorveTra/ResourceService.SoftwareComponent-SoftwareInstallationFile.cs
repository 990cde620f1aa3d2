/*
 * Reads and rewrites relationships between resources held by a remote resource model service, and
 * saves, fetches and deletes SoftwareInstallationFile resources. Every operation asks
 * ServiceHelper.GetService for a ResourceModelService, using the namespace name, security token
 * and HTTPS flag passed in. Each relationship is named by a string that EnumHelper.GetGuidForEnum
 * turns into the association Guid. Methods that take resource objects only unwrap their Id and
 * delegate to the ById form, and getters read through
 * ServiceHelper.GetAssociatedResourcesForParent. Set methods call Clear before FormAssociation, so
 * they replace links rather than add them, and these methods keep no state of their own between
 * calls.
 */
using System;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
    public partial class ResourceService
    {
        #region The IsUpgradable property
    /// <summary>
    /// Breaks the single IsUpgradable association of a component, using the current value that
    /// GetIsUpgradableForSoftwareComponentById reports. SetIsUpgradableForSoftwareComponentById
    /// calls this method as its first step.
    /// </summary>
    public void ClearIsUpgradableForSoftwareComponentById(Guid softwareComponentId, string nsName, ProxySecurityToken token, bool useHttps)
    {
                // The service is obtained before the lookup, but it is only used when a current
                // value exists.
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        InventoryRule currentMemberValue = GetIsUpgradableForSoftwareComponentById(softwareComponentId, nsName, token, useHttps);
        // A null current value means there is nothing to break, so the method returns without
        // writing to the service.
        if (currentMemberValue != null) 
        {
            // Only the one child Id that was found is detached. The association name string must
            // be identical to the one Set passes to FormAssociation, or Clear would target a
            // different relationship from the one Set writes.
            service.BreakAssociation(
                EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareComponent"),
                softwareComponentId,
                new Guid[] { currentMemberValue.Id });
        }
        }

    /// <summary>
    /// Both arguments are dereferenced for their Id, so a null component or rule raises
    /// NullReferenceException before any service call.
    /// </summary>
    public void SetIsUpgradableForSoftwareComponent(SoftwareComponent softwareComponent, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
    {
                SetIsUpgradableForSoftwareComponentById(softwareComponent.Id, isUpgradable.Id, nsName, token, useHttps);
        }

    /// <summary>
    /// Replaces whatever rule is linked with childId. Example: a component is linked to rule A and
    /// this is called with B; Clear finds A and breaks it, then FormAssociation links B in its
    /// place. The two calls are separate, so if FormAssociation throws after Clear succeeded, the
    /// component is left with no IsUpgradable rule.
    /// </summary>
    public void SetIsUpgradableForSoftwareComponentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
    {
        // This service instance is used only for FormAssociation; the Clear call below obtains its
        // own through ServiceHelper.GetService.
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

        // Clear out the existing associations
        ClearIsUpgradableForSoftwareComponentById(parentId, nsName, token, useHttps);
        // Create the new associations
        service.FormAssociation(
            EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareComponent"),
            parentId,
            new Guid[] { childId });
        }
        #endregion

        #region The DefaultPackagePolicy property
    /// <summary>
    /// The cast is to the same type the ById overload already returns, so it changes nothing at run
    /// time.
    /// </summary>
    public InventoryRule[] GetDefaultPackagePolicyForSoftwareComponent(SoftwareComponent softwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
    {
                return (InventoryRule[])GetDefaultPackagePolicyForSoftwareComponentById(softwareComponent.Id, nsName, token, useHttps);
        }

    /// <summary>
    /// Returns every InventoryRule linked to the component under this relationship. The helper is
    /// given the parent id, the relationship name, and the parent and child types. Its result is
    /// cast to InventoryRule[], which throws InvalidCastException if the helper returns an array of
    /// a different runtime type.
    /// </summary>
    public InventoryRule[] GetDefaultPackagePolicyForSoftwareComponentById(Guid softwareComponentId, string nsName, ProxySecurityToken token, bool useHttps)
    {
        return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
            softwareComponentId, "DefaultPackagePolicyForSoftwareComponent", typeof(SoftwareComponent), 
            typeof(InventoryRule), nsName, token, useHttps);
        }

    /// <summary>
    /// Unwraps the component's Id and clears all of its default package policy links.
    /// </summary>
    public void ClearDefaultPackagePolicyForSoftwareComponent(SoftwareComponent softwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
    {
                ClearDefaultPackagePolicyForSoftwareComponentById(softwareComponent.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Detaches all default package policies in one BreakAssociation call. The current members are
    /// read first, turned into a Guid array by ServiceHelper.BuildGuidsFromResources, and passed
    /// together.
    /// </summary>
    public void ClearDefaultPackagePolicyForSoftwareComponentById(Guid softwareComponentId, string nsName, ProxySecurityToken token, bool useHttps)
    {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        InventoryRule[] currentMemberValues = GetDefaultPackagePolicyForSoftwareComponentById(softwareComponentId, nsName, token, useHttps);
        // Both a null result and an empty array mean nothing is linked, so the service is not
        // called and BreakAssociation is never sent an empty id list from here.
        if (currentMemberValues != null && currentMemberValues.Length > 0) 
        {
            service.BreakAssociation(
                EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareComponent"),
                softwareComponentId,
                ServiceHelper.BuildGuidsFromResources(currentMemberValues));
        }
        }

    /// <summary>
    /// Converts the given InventoryRule objects to their ids and removes just those links; the
    /// component must not be null.
    /// </summary>
    public void RemoveDefaultPackagePolicyForSoftwareComponent(InventoryRule[] defaultPackagePolicy, SoftwareComponent softwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
    {
                 RemoveDefaultPackagePolicyForSoftwareComponentById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), softwareComponent.Id, nsName, token, useHttps);
        }

    /// <summary>
    /// Unlike Clear, this breaks only the ids it is given and reads nothing first. Example:
    /// policies P1, P2 and P3 are linked and ids [P2] are passed; one BreakAssociation call leaves
    /// P1 and P3 linked.
    /// </summary>
    public void RemoveDefaultPackagePolicyForSoftwareComponentById(Guid[] defaultPackagePolicyIds, Guid softwareComponentId, string nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

        // Remove the new associations
        if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) 
        {
            // A null or empty id array skips this call, so passing no ids is a no-op rather than
            // an error.
            service.BreakAssociation(
                EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareComponent"),
                softwareComponentId,
                defaultPackagePolicyIds);
        }
        }

    /// <summary>
    /// Delegates with both Ids; a null argument throws before any service call.
    /// </summary>
    public void SetDefaultPackagePolicyForSoftwareComponent(SoftwareComponent softwareComponent, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
    {
                SetDefaultPackagePolicyForSoftwareComponentById(softwareComponent.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

    /// <summary>
    /// Although this relationship can hold several policies, Set clears all of them before linking
    /// one. Example: P1 and P2 are linked and Set is called with P3; Clear breaks P1 and P2 in one
    /// call, then only P3 is linked. Remove detaches specific policies without touching the rest.
    /// </summary>
    public void SetDefaultPackagePolicyForSoftwareComponentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

        // Clear out the existing associations
        ClearDefaultPackagePolicyForSoftwareComponentById(parentId, nsName, token, useHttps);
        // Create the new associations
        service.FormAssociation(
            EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareComponent"),
            parentId,
            new Guid[] { childId });
        }
        #endregion

        #region The SoftwareInstallationFile resource type
    /// <summary>
    /// Loads the files whose ids are given. fetchDataWith is passed to the helper unchanged to
    /// choose which data classes come back with each resource, and the result is cast to
    /// SoftwareInstallationFile[].
    /// </summary>
    public SoftwareInstallationFile[] GetSoftwareInstallationFileByIds(
            Guid[] ids, SoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
    {
                return (SoftwareInstallationFile[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(SoftwareInstallationFile), 
                    nsName, token, useHttps);
        }

    /// <summary>
    /// Works like the by-id fetch, but asks the helper for every resource of the
    /// SoftwareInstallationFile type instead of a list of ids.
    /// </summary>
    public SoftwareInstallationFile[] GetAllSoftwareInstallationFiles(
            SoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
    {
                return (SoftwareInstallationFile[])ServiceHelper.GetAllResourcesOfType(typeof(SoftwareInstallationFile), 
                    fetchDataWith, nsName, token, useHttps);
        }

    /// <summary>
    /// Creates or updates a file resource and returns its Guid. An Id of Guid.Empty marks a new
    /// object, which is first created on the server with only its name and description. The
    /// server-assigned values are then copied back onto the object, and the full resource data is
    /// saved. Dirty attributes are cleared only after the save succeeds.
    /// </summary>
    public Guid SaveSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        // Records whether the resource was created during this call; the flag is read again after
        // the save.
        bool isNew = false;
        // create the resource if it doesn't already exist
        if (softwareInstallationFile.Id.Equals(Guid.Empty))
        {
            isNew = true;
            // Creation sends just the name and description; every other value reaches the server
            // through the SaveResource call further down.
            SoftwareInstallationFile createdResource = (SoftwareInstallationFile) ServiceHelper.CreateResource(softwareInstallationFile.Name, 
                softwareInstallationFile.Description, typeof(SoftwareInstallationFile), nsName, token, useHttps);
            // The new Id is written onto the caller's object through SetProtectedInfo with the key
            // "_id". It has to be set before CreateResourceDataFromResource reads the object
            // below.
            softwareInstallationFile.SetProtectedInfo("_id", createdResource.Id);
            // Owner, creation date and creator are taken from the server's copy, so the caller's
            // object matches what was created and these values go into the following save.
            softwareInstallationFile.OwnerNSGUID = createdResource.OwnerNSGUID;
            softwareInstallationFile.CreateDate = createdResource.CreateDate;
            softwareInstallationFile.CreatedBy = createdResource.CreatedBy;
        }
        // Built from the object as it stands now, including the values copied back for a new
        // resource.
        ResourceData resData = ServiceHelper.CreateResourceDataFromResource(softwareInstallationFile);
        global::System.Collections.ArrayList classes = new global::System.Collections.ArrayList();
        /// --------------------------
        /// Now handle any of the class data
        /// --------------------------

        global::System.Collections.ArrayList cData = new global::System.Collections.ArrayList();
        // ClassData is set to an empty DataClassData array, so this save carries no data class
        // values.
        resData.ClassData = (DataClassData[])cData.ToArray(typeof(DataClassData));

        // A failure in SaveResource is rethrown as a plain Exception that names the resource type
        // and id, and the original exception is kept as InnerException.
        try
        {
            service.SaveResource(resData);
        }
        catch (Exception e)
        {
            // Example message: "Error saving resource: SoftwareInstallationFile - " followed by
            // the Id. For a new resource this is the id just assigned by CreateResource, and this
            // method does not delete that created resource when the save fails.
            throw new Exception(String.Format("Error saving resource: {0} - {1}", "SoftwareInstallationFile", 
                softwareInstallationFile.Id), e);
        }
        // Only reached when the save succeeded; after an exception the object keeps its dirty
        // attributes.
        softwareInstallationFile.ClearDirtyAttributes();

        if (isNew)
        {
            isNew = false;
            new DataClassData();
        }
        // The return value comes from the ResourceData built above, not from the object.
        return resData.ResourceGUID;
        }

    /// <summary>
    /// Unwraps the Id; a null file throws before the service is reached.
    /// </summary>
    public void DeleteSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
    {
                DeleteSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token, useHttps);
        }

    /// <summary>
    /// Deletes by id in a single DeleteResource call; this method does not clear any associations
    /// first.
    /// </summary>
    public void DeleteSoftwareInstallationFileById(Guid softwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        service.DeleteResource(softwareInstallationFileId);
        }
        #endregion

        #region The SoftwareInstallationType property
    /// <summary>
    /// Unwraps the file's Id and returns its single installation type or null.
    /// </summary>
    public SoftwareInstallationType GetSoftwareInstallationTypeForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
    {
                return GetSoftwareInstallationTypeForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token, useHttps);
        }

    /// <summary>
    /// Single-valued read: the helper returns an array, and only its first element is used.
    /// Example: [T1] returns T1, [] returns null, and with [T1, T2] the method returns T1 and T2 is
    /// not reported.
    /// </summary>
    public SoftwareInstallationType GetSoftwareInstallationTypeForSoftwareInstallationFileById(Guid softwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
    {
        SoftwareInstallationType[] resources = (SoftwareInstallationType[]) ServiceHelper.GetAssociatedResourcesForParent(
            softwareInstallationFileId, "SoftwareInstallationTypeForSoftwareInstallationFile", typeof(SoftwareInstallationFile), 
            typeof(SoftwareInstallationType), nsName, token, useHttps);
        if (resources.Length > 0) 
        {
            return resources[0];
        } 
        else 
        {
            return null;
        }
        }

    public void ClearSoftwareInstallationTypeForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
    {
                ClearSoftwareInstallationTypeForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Looks up the current installation type and detaches it; when none is linked, it returns
    /// without a service write.
    /// </summary>
    public void ClearSoftwareInstallationTypeForSoftwareInstallationFileById(Guid softwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
    {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        SoftwareInstallationType currentMemberValue = GetSoftwareInstallationTypeForSoftwareInstallationFileById(softwareInstallationFileId, nsName, token, useHttps);
        if (currentMemberValue != null) 
        {
            // Passes only the one Id the getter returned, so if more than one type were linked,
            // only the first would be detached.
            service.BreakAssociation(
                EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForSoftwareInstallationFile"),
                softwareInstallationFileId,
                new Guid[] { currentMemberValue.Id });
        }
        }

    /// <summary>
    /// Both arguments are dereferenced for their Id, so neither may be null.
    /// </summary>
    public void SetSoftwareInstallationTypeForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
    {
                SetSoftwareInstallationTypeForSoftwareInstallationFileById(softwareInstallationFile.Id, softwareInstallationType.Id, nsName, token, useHttps);
        }

    /// <summary>
    /// Replaces the installation type: Clear detaches the first current type, then FormAssociation
    /// links childId. If FormAssociation fails, the old type has already been removed.
    /// </summary>
    public void SetSoftwareInstallationTypeForSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

        // Clear out the existing associations
        ClearSoftwareInstallationTypeForSoftwareInstallationFileById(parentId, nsName, token, useHttps);
        // Create the new associations
        service.FormAssociation(
            EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForSoftwareInstallationFile"),
            parentId,
            new Guid[] { childId });
        }
        #endregion

        #region The ServiceDeskChangesAffectingResource property
    /// <summary>
    /// The cast repeats the return type of the ById method.
    /// </summary>
    public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
    {
                return (ServiceDeskChange[])GetServiceDeskChangesAffectingResourceForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token, useHttps);
        }

    /// <summary>
    /// Returns all service desk changes linked to the file, using the same array cast as the other
    /// multi-valued getters.
    /// </summary>
    public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareInstallationFileById(Guid softwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
    {
        return (ServiceDeskChange[]) ServiceHelper.GetAssociatedResourcesForParent(
            softwareInstallationFileId, "ServiceDeskChangesAffectingResourceForSoftwareInstallationFile", typeof(SoftwareInstallationFile), 
            typeof(ServiceDeskChange), nsName, token, useHttps);
        }

    public void ClearServiceDeskChangesAffectingResourceForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
    {
                ClearServiceDeskChangesAffectingResourceForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Reads every linked change and breaks all of them in one call; a null or empty result skips
    /// the service.
    /// </summary>
    public void ClearServiceDeskChangesAffectingResourceForSoftwareInstallationFileById(Guid softwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
    {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        ServiceDeskChange[] currentMemberValues = GetServiceDeskChangesAffectingResourceForSoftwareInstallationFileById(softwareInstallationFileId, nsName, token, useHttps);
        if (currentMemberValues != null && currentMemberValues.Length > 0) 
        {
            service.BreakAssociation(
                EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareInstallationFile"),
                softwareInstallationFileId,
                ServiceHelper.BuildGuidsFromResources(currentMemberValues));
        }
        }

    /// <summary>
    /// Converts the passed changes to ids with BuildGuidsFromResources and removes only those.
    /// </summary>
    public void RemoveServiceDeskChangesAffectingResourceForSoftwareInstallationFile(ServiceDeskChange[] serviceDeskChangesAffectingResource, SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
    {
                 RemoveServiceDeskChangesAffectingResourceForSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), softwareInstallationFile.Id, nsName, token, useHttps);
        }

    /// <summary>
    /// Breaks exactly the given ids. Example: changes C1 and C2 are linked and ids [C1] are passed;
    /// C2 stays linked.
    /// </summary>
    public void RemoveServiceDeskChangesAffectingResourceForSoftwareInstallationFileById(Guid[] serviceDeskChangesAffectingResourceIds, Guid softwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

        // Remove the new associations
        if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0) 
        {
            // A null or empty id array means this call is not made.
            service.BreakAssociation(
                EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareInstallationFile"),
                softwareInstallationFileId,
                serviceDeskChangesAffectingResourceIds);
        }
        }

    /// <summary>
    /// Although the getter returns an array, this takes one change and, through the ById form,
    /// makes it the only linked change.
    /// </summary>
    public void SetServiceDeskChangesAffectingResourceForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
    {
                SetServiceDeskChangesAffectingResourceForSoftwareInstallationFileById(softwareInstallationFile.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

    /// <summary>
    /// Clears all linked changes before forming the one new link, so previously linked changes are
    /// dropped. Example: C1 and C2 are linked and Set is called with C3, which leaves only C3.
    /// </summary>
    public void SetServiceDeskChangesAffectingResourceForSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

        // Clear out the existing associations
        ClearServiceDeskChangesAffectingResourceForSoftwareInstallationFileById(parentId, nsName, token, useHttps);
        // Create the new associations
        service.FormAssociation(
            EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareInstallationFile"),
            parentId,
            new Guid[] { childId });
        }
        #endregion

        #region The ServiceDeskProblems property
    /// <summary>
    /// Unwraps the file's Id; the cast matches the type the ById method already returns.
    /// </summary>
    public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
    {
                return (ServiceDeskProblem[])GetServiceDeskProblemsForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token, useHttps);
        }

    /// <summary>
    /// Returns all linked problems through GetAssociatedResourcesForParent, using
    /// ServiceDeskProblem as the child type.
    /// </summary>
    public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareInstallationFileById(Guid softwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
    {
        return (ServiceDeskProblem[]) ServiceHelper.GetAssociatedResourcesForParent(
            softwareInstallationFileId, "ServiceDeskProblemsForSoftwareInstallationFile", typeof(SoftwareInstallationFile), 
            typeof(ServiceDeskProblem), nsName, token, useHttps);
        }

    public void ClearServiceDeskProblemsForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
    {
                ClearServiceDeskProblemsForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Reads the current problems and detaches all of them together; when nothing is linked, no
    /// write is made.
    /// </summary>
    public void ClearServiceDeskProblemsForSoftwareInstallationFileById(Guid softwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
    {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        ServiceDeskProblem[] currentMemberValues = GetServiceDeskProblemsForSoftwareInstallationFileById(softwareInstallationFileId, nsName, token, useHttps);
        if (currentMemberValues != null && currentMemberValues.Length > 0) 
        {
            service.BreakAssociation(
                EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareInstallationFile"),
                softwareInstallationFileId,
                ServiceHelper.BuildGuidsFromResources(currentMemberValues));
        }
        }

    /// <summary>
    /// Detaches only the passed problems, after converting them to ids.
    /// </summary>
    public void RemoveServiceDeskProblemsForSoftwareInstallationFile(ServiceDeskProblem[] serviceDeskProblems, SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
    {
                 RemoveServiceDeskProblemsForSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), softwareInstallationFile.Id, nsName, token, useHttps);
        }

    /// <summary>
    /// Breaks only the ids given and leaves other linked problems in place; a null or empty array
    /// skips the call.
    /// </summary>
    public void RemoveServiceDeskProblemsForSoftwareInstallationFileById(Guid[] serviceDeskProblemsIds, Guid softwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

        // Remove the new associations
        if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0) 
        {
            service.BreakAssociation(
                EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareInstallationFile"),
                softwareInstallationFileId,
                serviceDeskProblemsIds);
        }
        }

    /// <summary>
    /// Makes the one problem passed the file's sole linked problem.
    /// </summary>
    public void SetServiceDeskProblemsForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
    {
                SetServiceDeskProblemsForSoftwareInstallationFileById(softwareInstallationFile.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

    /// <summary>
    /// Clear runs before FormAssociation, so every problem linked before is detached and then
    /// childId is linked. Example: D1 and D2 are linked and Set is called with D3; one call breaks
    /// D1 and D2, and one call forms D3.
    /// </summary>
    public void SetServiceDeskProblemsForSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

        // Clear out the existing associations
        ClearServiceDeskProblemsForSoftwareInstallationFileById(parentId, nsName, token, useHttps);
        // Create the new associations
        service.FormAssociation(
            EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareInstallationFile"),
            parentId,
            new Guid[] { childId });
        }
        #endregion

        #region The IsInstalled property
    /// <summary>
    /// Unwraps the Id and returns the first linked IsInstalled rule.
    /// </summary>
    public InventoryRule GetIsInstalledForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
    {
                return GetIsInstalledForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token, useHttps);
        }

    /// <summary>
    /// Returns the first linked InventoryRule, or null when none is linked.
    /// </summary>
    public InventoryRule GetIsInstalledForSoftwareInstallationFileById(Guid softwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
    {
        InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
            softwareInstallationFileId, "IsInstalledForSoftwareInstallationFile", typeof(SoftwareInstallationFile), 
            typeof(InventoryRule), nsName, token, useHttps);
        // Example: [R1, R2] returns R1, and [] returns null.
        if (resources.Length > 0) 
        {
            return resources[0];
        } 
        else 
        {
            return null;
        }
        }

    public void ClearIsInstalledForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
    {
                ClearIsInstalledForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Detaches the rule found by the getter, but only when one exists.
    /// </summary>
    public void ClearIsInstalledForSoftwareInstallationFileById(Guid softwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
    {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        InventoryRule currentMemberValue = GetIsInstalledForSoftwareInstallationFileById(softwareInstallationFileId, nsName, token, useHttps);
        if (currentMemberValue != null) 
        {
            // Only that single Id is broken, matching the getter's first-element rule.
            service.BreakAssociation(
                EnumHelper.GetGuidForEnum("IsInstalledForSoftwareInstallationFile"),
                softwareInstallationFileId,
                new Guid[] { currentMemberValue.Id });
        }
        }

    public void SetIsInstalledForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
    {
                SetIsInstalledForSoftwareInstallationFileById(softwareInstallationFile.Id, isInstalled.Id, nsName, token, useHttps);
        }

    /// <summary>
    /// Replaces the IsInstalled rule. The old rule is broken before the new one is formed, so a
    /// failing FormAssociation leaves the file with no IsInstalled rule.
    /// </summary>
    public void SetIsInstalledForSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

        // Clear out the existing associations
        ClearIsInstalledForSoftwareInstallationFileById(parentId, nsName, token, useHttps);
        // Create the new associations
        service.FormAssociation(
            EnumHelper.GetGuidForEnum("IsInstalledForSoftwareInstallationFile"),
            parentId,
            new Guid[] { childId });
        }
        #endregion

        #region The IsApplicable property
    /// <summary>
    /// Unwraps the Id and returns the first linked IsApplicable rule.
    /// </summary>
    public InventoryRule GetIsApplicableForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
    {
                return GetIsApplicableForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token, useHttps);
        }

    /// <summary>
    /// Uses the same first-or-null read as IsInstalled but under the IsApplicable relationship
    /// name, so the two rules are kept apart even though both are InventoryRule.
    /// </summary>
    public InventoryRule GetIsApplicableForSoftwareInstallationFileById(Guid softwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
    {
        InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
            softwareInstallationFileId, "IsApplicableForSoftwareInstallationFile", typeof(SoftwareInstallationFile), 
            typeof(InventoryRule), nsName, token, useHttps);
        if (resources.Length > 0) 
        {
            return resources[0];
        } 
        else 
        {
            return null;
        }
        }

    public void ClearIsApplicableForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
    {
                ClearIsApplicableForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Clears the IsApplicable link; a null value from the getter means there is nothing to do.
    /// </summary>
    public void ClearIsApplicableForSoftwareInstallationFileById(Guid softwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
    {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        InventoryRule currentMemberValue = GetIsApplicableForSoftwareInstallationFileById(softwareInstallationFileId, nsName, token, useHttps);
        if (currentMemberValue != null) 
        {
            service.BreakAssociation(
                EnumHelper.GetGuidForEnum("IsApplicableForSoftwareInstallationFile"),
                softwareInstallationFileId,
                new Guid[] { currentMemberValue.Id });
        }
        }

    public void SetIsApplicableForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
    {
                SetIsApplicableForSoftwareInstallationFileById(softwareInstallationFile.Id, isApplicable.Id, nsName, token, useHttps);
        }

    /// <summary>
    /// Replaces the IsApplicable rule with childId. The string passed to GetGuidForEnum here must
    /// match the one used in Clear and Get.
    /// </summary>
    public void SetIsApplicableForSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

        // Clear out the existing associations
        ClearIsApplicableForSoftwareInstallationFileById(parentId, nsName, token, useHttps);
        // Create the new associations
        service.FormAssociation(
            EnumHelper.GetGuidForEnum("IsApplicableForSoftwareInstallationFile"),
            parentId,
            new Guid[] { childId });
        }
        #endregion

        #region The ServiceDeskIncidents property
    /// <summary>
    /// Unwraps the file's Id; the cast repeats the return type of the ById method.
    /// </summary>
    public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
    {
                return (ServiceDeskIncident[])GetServiceDeskIncidentsForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token, useHttps);
        }

    /// <summary>
    /// Returns every service desk incident linked to the file.
    /// </summary>
    public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareInstallationFileById(Guid softwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
    {
        return (ServiceDeskIncident[]) ServiceHelper.GetAssociatedResourcesForParent(
            softwareInstallationFileId, "ServiceDeskIncidentsForSoftwareInstallationFile", typeof(SoftwareInstallationFile), 
            typeof(ServiceDeskIncident), nsName, token, useHttps);
        }

    public void ClearServiceDeskIncidentsForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
    {
                ClearServiceDeskIncidentsForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Reads all linked incidents and breaks them in one call, and skips the service when there are
    /// none.
    /// </summary>
    public void ClearServiceDeskIncidentsForSoftwareInstallationFileById(Guid softwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
    {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        ServiceDeskIncident[] currentMemberValues = GetServiceDeskIncidentsForSoftwareInstallationFileById(softwareInstallationFileId, nsName, token, useHttps);
        if (currentMemberValues != null && currentMemberValues.Length > 0) 
        {
            // The ids are built from the incidents just read, so an incident linked between that
            // read and this call is not detached.
            service.BreakAssociation(
                EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareInstallationFile"),
                softwareInstallationFileId,
                ServiceHelper.BuildGuidsFromResources(currentMemberValues));
        }
        }
        #endregion
    }
}
