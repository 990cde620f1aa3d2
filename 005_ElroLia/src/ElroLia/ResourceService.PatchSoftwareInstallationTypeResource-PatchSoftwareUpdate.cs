using System;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Collections;

namespace ElroLia
{
    public partial class ResourceService
    {
        /// <summary>
        /// Clears the '{2}' relationship on the specified PatchSoftwareInstallationTypeResource by deleting any current '{2}' records that link the PatchSoftwareInstallationTypeResource to any InventoryRule objects.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResource">The PatchSoftwareInstallationTypeResource to clear the association for.</param>
        public void ClearIsInstalledForPatchSoftwareInstallationTypeResource( PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id is read from the object, so a null argument throws
            // NullReferenceException here before any server call is made.
            ClearIsInstalledForPatchSoftwareInstallationTypeResourceById( patchSoftwareInstallationTypeResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the '{2}' relationship on the specified PatchSoftwareInstallationTypeResource by deleting any current '{2}' records that link the PatchSoftwareInstallationTypeResource to any InventoryRule objects.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResourceId">The Id of the PatchSoftwareInstallationTypeResource to clear the association for.</param>
        public void ClearIsInstalledForPatchSoftwareInstallationTypeResourceById( Guid patchSoftwareInstallationTypeResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // The getter returns only the first linked rule, or null. So this breaks at most one
            // link, the one that getter returns.
            InventoryRule isInstalled = GetIsInstalledForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResourceId, nsName, token, useHttps);
            // With no current link the server is not called, so clearing an unlinked resource does
            // nothing.
            if (null != isInstalled) { service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPatchSoftwareInstallationTypeResource"), patchSoftwareInstallationTypeResourceId, new Guid[] { isInstalled.Id }); }

        }

        /// <summary>
        /// Sets the '{2}' relationship on the specified PatchSoftwareInstallationTypeResource by clearing any current '{2}' records that link the PatchSoftwareInstallationTypeResource objects and then saving a new '{2}' record which links the PatchSoftwareInstallationTypeResource and the InventoryRule objects.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResource">The PatchSoftwareInstallationTypeResource to associate with the InventoryRule.</param>
        /// <param name="isInstalled">The InventoryRule to associate with the PatchSoftwareInstallationTypeResource.</param>
        public void SetIsInstalledForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both objects are dereferenced for their Ids, so a null resource or rule throws here.
            SetIsInstalledForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the '{2}' relationship on the specified PatchSoftwareInstallationTypeResource by clearing any current '{2}' records that link the PatchSoftwareInstallationTypeResource objects and then saving a new '{2}' record which links the PatchSoftwareInstallationTypeResource and the specified InventoryRule objects.
        /// </summary>
        /// <param name="parentId">The Id of the PatchSoftwareInstallationTypeResource to associate with the InventoryRule.</param>
        /// <param name="childId">The Id of the InventoryRule to associate with the PatchSoftwareInstallationTypeResource.</param>
        public void SetIsInstalledForPatchSoftwareInstallationTypeResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The service is obtained here for the final FormAssociation. The clear below gets its
            // own service from the same server, token and protocol.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Clearing first means a set replaces the link rather than adding a second one. If the
            // clear throws, no new link is formed.
            ClearIsInstalledForPatchSoftwareInstallationTypeResourceById(parentId, nsName, token, useHttps);
            // The association is named by its enum string, which must match the string the getter
            // and the clear use for the same link.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPatchSoftwareInstallationTypeResource"), parentId, new Guid[] { childId });

        }

        /// <summary>
        /// Gets the '{2}' IResource from the specified PatchSoftwareInstallationTypeResource.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResource">The PatchSoftwareInstallationTypeResource to retrieve the InventoryRule from.</param>
        /// <returns>An InventoryRule.</returns>
        public InventoryRule GetIsApplicableForPatchSoftwareInstallationTypeResource( PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets the '{2}' IResource from an PatchSoftwareInstallationTypeResource by identifier.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResourceId">The Id of the PatchSoftwareInstallationTypeResource to retrieve the InventoryRule from.</param>
        /// <returns>An InventoryRule.</returns>
        public InventoryRule GetIsApplicableForPatchSoftwareInstallationTypeResourceById( Guid patchSoftwareInstallationTypeResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] result;
            // The type names are resolved by string within the ElroLia namespace. They must match
            // the real class names, or Type.GetType returns null.
            result = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareInstallationTypeResourceId, "IsApplicableForPatchSoftwareInstallationTypeResource", Type.GetType("ElroLia.PatchSoftwareInstallationTypeResource"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
            // The result is treated as single-valued: the first element is returned, and an empty
            // result gives null.
            if (result.Length > 0)
            {
                return result[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Clears the '{2}' relationship on the specified PatchSoftwareInstallationTypeResource by deleting any current '{2}' records that link the PatchSoftwareInstallationTypeResource to any InventoryRule objects.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResource">The PatchSoftwareInstallationTypeResource to clear the association for.</param>
        public void ClearIsApplicableForPatchSoftwareInstallationTypeResource( PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForPatchSoftwareInstallationTypeResourceById( patchSoftwareInstallationTypeResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the '{2}' relationship on the specified PatchSoftwareInstallationTypeResource by deleting any current '{2}' records that link the PatchSoftwareInstallationTypeResource to any InventoryRule objects.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResourceId">The Id of the PatchSoftwareInstallationTypeResource to clear the association for.</param>
        public void ClearIsApplicableForPatchSoftwareInstallationTypeResourceById( Guid patchSoftwareInstallationTypeResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // This fetches the current link so its Id can be passed to BreakAssociation; only that
            // one returned rule is unlinked.
            InventoryRule isApplicable = GetIsApplicableForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResourceId, nsName, token, useHttps);
            // The call is skipped when nothing is linked, so an empty relationship causes no
            // server round trip.
            if (null != isApplicable) { service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPatchSoftwareInstallationTypeResource"), patchSoftwareInstallationTypeResourceId, new Guid[] { isApplicable.Id }); }

        }

        /// <summary>
        /// Sets the '{2}' relationship on the specified PatchSoftwareInstallationTypeResource by clearing any current '{2}' records that link the PatchSoftwareInstallationTypeResource objects and then saving a new '{2}' record which links the PatchSoftwareInstallationTypeResource and the InventoryRule objects.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResource">The PatchSoftwareInstallationTypeResource to associate with the InventoryRule.</param>
        /// <param name="isApplicable">The InventoryRule to associate with the PatchSoftwareInstallationTypeResource.</param>
        public void SetIsApplicableForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the '{2}' relationship on the specified PatchSoftwareInstallationTypeResource by clearing any current '{2}' records that link the PatchSoftwareInstallationTypeResource objects and then saving a new '{2}' record which links the PatchSoftwareInstallationTypeResource and the specified InventoryRule objects.
        /// </summary>
        /// <param name="parentId">The Id of the PatchSoftwareInstallationTypeResource to associate with the InventoryRule.</param>
        /// <param name="childId">The Id of the InventoryRule to associate with the PatchSoftwareInstallationTypeResource.</param>
        public void SetIsApplicableForPatchSoftwareInstallationTypeResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // The clear runs before the form so that, after a set, the resource points at exactly
            // the given rule.
            ClearIsApplicableForPatchSoftwareInstallationTypeResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPatchSoftwareInstallationTypeResource"), parentId, new Guid[] { childId });

        }

        /// <summary>
        /// Gets the '{2}' IResource from the specified PatchSoftwareInstallationTypeResource.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResource">The PatchSoftwareInstallationTypeResource to retrieve the InventoryRule from.</param>
        /// <returns>An array of InventoryRule objects.</returns>
        public InventoryRule[] GetDefaultPackageRuleForPatchSoftwareInstallationTypeResource( PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackageRuleForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets the '{2}' IResource from the specified PatchSoftwareInstallationTypeResource.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResourceId">The Id of the PatchSoftwareInstallationTypeResource to retrieve the InventoryRule from.</param>
        /// <returns>An array of InventoryRule objects.</returns>
        public InventoryRule[] GetDefaultPackageRuleForPatchSoftwareInstallationTypeResourceById( Guid patchSoftwareInstallationTypeResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This relationship is many-valued, so the whole array is returned with no
            // first-element reduction.
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareInstallationTypeResourceId, "DefaultPackageRuleForPatchSoftwareInstallationTypeResource", Type.GetType("ElroLia.PatchSoftwareInstallationTypeResource"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);

        }

        /// <summary>
        /// Clears the '{2}' relationship on the specified PatchSoftwareInstallationTypeResource by deleting any current '{2}' records that link the PatchSoftwareInstallationTypeResource to any InventoryRule objects.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResource">The PatchSoftwareInstallationTypeResource to clear the association for.</param>
        public void ClearDefaultPackageRuleForPatchSoftwareInstallationTypeResource( PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackageRuleForPatchSoftwareInstallationTypeResourceById( patchSoftwareInstallationTypeResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the '{2}' relationship on the specified PatchSoftwareInstallationTypeResource by deleting any current '{2}' records that link the PatchSoftwareInstallationTypeResource to any InventoryRule objects.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResourceId">The Id of the PatchSoftwareInstallationTypeResource to clear the association for.</param>
        public void ClearDefaultPackageRuleForPatchSoftwareInstallationTypeResourceById( Guid patchSoftwareInstallationTypeResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Every rule currently linked is read here, so the clear below removes all of them in
            // one call.
            InventoryRule[] defaultPackageRule = GetDefaultPackageRuleForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResourceId, nsName, token, useHttps);
            // The call is skipped for a null or empty array. For example, three linked rules give
            // one BreakAssociation call carrying three Ids.
            if (null != defaultPackageRule && defaultPackageRule.Length > 0) { service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPatchSoftwareInstallationTypeResource"), patchSoftwareInstallationTypeResourceId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule)); }

        }

        /// <summary>
        /// Removes a '{3}' relationship between the specified PatchSoftwareInstallationTypeResource and InventoryRule objects.
        /// </summary>
        /// <param name="defaultPackageRule">The InventoryRule objects to remove from the PatchSoftwareInstallationTypeResource.</param>
        /// <param name="patchSoftwareInstallationTypeResource">The PatchSoftwareInstallationTypeResource to remove the InventoryRule objects from.</param>
        public void RemoveDefaultPackageRuleForPatchSoftwareInstallationTypeResource( InventoryRule[] defaultPackageRule, PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The rule objects are turned into their Ids, and the resource must be non-null
            // because its Id is read.
            RemoveDefaultPackageRuleForPatchSoftwareInstallationTypeResourceById( ServiceHelper.BuildGuidsFromResources(defaultPackageRule), patchSoftwareInstallationTypeResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes a '{3}' relationship between the PatchSoftwareInstallationTypeResource with the specified Id and the InventoryRule objects with the corresponding Ids.
        /// </summary>
        /// <param name="defaultPackageRuleIds">An array of Ids of the InventoryRule objects to remove from the PatchSoftwareInstallationTypeResource.</param>
        /// <param name="patchSoftwareInstallationTypeResourceId">The Id of the PatchSoftwareInstallationTypeResource to remove the InventoryRule objects from.</param>
        public void RemoveDefaultPackageRuleForPatchSoftwareInstallationTypeResourceById( Guid[] defaultPackageRuleIds, Guid patchSoftwareInstallationTypeResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty Id list returns without contacting the server. Ids that are not
            // linked are passed through as given.
            if (null != defaultPackageRuleIds && defaultPackageRuleIds.Length > 0)
            { service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPatchSoftwareInstallationTypeResource"), patchSoftwareInstallationTypeResourceId, defaultPackageRuleIds); }

        }



        /// <summary>
        /// Sets the '{2}' relationship on the specified PatchSoftwareInstallationTypeResource by clearing any current '{2}' records that link the PatchSoftwareInstallationTypeResource objects and then saving a new '{2}' record which links the PatchSoftwareInstallationTypeResource and the InventoryRule objects.
        /// </summary>
        /// <param name="patchSoftwareInstallationTypeResource">The PatchSoftwareInstallationTypeResource to associate with the InventoryRule.</param>
        /// <param name="defaultPackageRule">The InventoryRule to associate with the PatchSoftwareInstallationTypeResource.</param>
        public void SetDefaultPackageRuleForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackageRuleForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the '{2}' relationship on the specified PatchSoftwareInstallationTypeResource by clearing any current '{2}' records that link the PatchSoftwareInstallationTypeResource objects and then saving a new '{2}' record which links the PatchSoftwareInstallationTypeResource and the specified InventoryRule objects.
        /// </summary>
        /// <param name="parentId">The Id of the PatchSoftwareInstallationTypeResource to associate with the InventoryRule.</param>
        /// <param name="childId">The Id of the InventoryRule to associate with the PatchSoftwareInstallationTypeResource.</param>
        public void SetDefaultPackageRuleForPatchSoftwareInstallationTypeResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // All existing default package rules are removed first. So although the relationship
            // allows several, a set leaves exactly one: the given child.
            ClearDefaultPackageRuleForPatchSoftwareInstallationTypeResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPatchSoftwareInstallationTypeResource"), parentId, new Guid[] { childId });

        }





        /// <summary>
        /// Gets the PatchSoftwareUpdate objects with the specified Ids.
        /// </summary>
        /// <param name="ids">An array of Ids to retrieve the PatchSoftwareUpdate objects by.</param>
        /// <param name="fetchDataWith">An array of PatchSoftwareUpdateDataClasses enumerations.</param>
        /// <returns>An array of PatchSoftwareUpdate objects.</returns>
        public PatchSoftwareUpdate[] GetPatchSoftwareUpdateByIds( Guid[] ids,PatchSoftwareUpdateDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {

            // The fetchDataWith values choose which data classes are loaded with each update; the
            // cast relies on the helper returning that array type.
            return (PatchSoftwareUpdate[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.PatchSoftwareUpdate"), nsName, token, useHttps);
        }

        /// <summary>
        /// Gets all the PatchSoftwareUpdate objects in the system.
        /// </summary>
        /// <param name="fetchDataWith">An array of PatchSoftwareUpdateDataClasses enumerations.</param>
        /// <returns>An array of PatchSoftwareUpdate objects.</returns>
        public PatchSoftwareUpdate[] GetAllPatchSoftwareUpdates( PatchSoftwareUpdateDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This reads every update of this type from the server, so its cost grows with the
            // number of stored records.
            return (PatchSoftwareUpdate[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.PatchSoftwareUpdate"), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Saves the specified PatchSoftwareUpdate.
        /// </summary>
        /// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate to save.</param>
        public Guid SavePatchSoftwareUpdate( PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            bool isNew = false;
            // An empty Guid marks an object not yet known to the server; any other Id is saved as
            // an update to that resource.
            if (Guid.Empty.Equals(patchSoftwareUpdate.Id))
            {
                isNew = true;
                //Pull over the GUIDs since we want to update the object we are passed
                PatchSoftwareUpdate newResource = (PatchSoftwareUpdate)ServiceHelper.CreateResource(patchSoftwareUpdate.Name, patchSoftwareUpdate.Description, patchSoftwareUpdate.ParentFolderGUID, Type.GetType("ElroLia.PatchSoftwareUpdate"), nsName, token, useHttps);
                // The new Id is written into the caller's object through SetProtectedInfo, so
                // after a save the caller holds the server Id. A second save then updates it
                // instead of creating a duplicate.
                patchSoftwareUpdate.SetProtectedInfo("_id", newResource.Id);
                // The owner and creation fields come from the server copy so the later
                // SaveResource does not send empty values for them.
                patchSoftwareUpdate.OwnerNSGUID = newResource.OwnerNSGUID;
                patchSoftwareUpdate.CreateDate = newResource.CreateDate;
                patchSoftwareUpdate.CreatedBy = newResource.CreatedBy;
            }

            // This is built after the Id copy, so for a new object it already carries the
            // server-assigned Id that is returned at the end.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(patchSoftwareUpdate);
            ArrayList classDataList = new ArrayList();
            ArrayList dataRows;

            // New objects must always save all their dataclasses, so don't even check the dirty flags since they haven't been set 
            if (null != patchSoftwareUpdate.Audit && (isNew || patchSoftwareUpdate.IsDirty("Audit")))
            {
                Audit[] saveList = patchSoftwareUpdate.Audit;
                DataClassData data = new DataClassData();

                // The name and the enum Guid must name the same data class, because the server
                // gets both.
                data.DataClassName = "Audit";
                data.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

                dataRows = new ArrayList();
                foreach (Audit item in saveList)
                {
                    // Null entries are skipped, so an array of two rows and one null sends two
                    // rows.
                    if (null != item) dataRows.Add(item.MyDataRow);
                }

                //if there are no rows, we need to delete the data class from the resource
                if (0 == saveList.Length)
                {
                    // This removal happens at once, before SaveResource, and it stays done even if
                    // the save below fails.
                    service.RemoveDataClassFromResource(patchSoftwareUpdate.Id, data.DataClassGUID);
                }
                else
                {
                    // The rows are copied into a typed array because the service expects
                    // DataClassRowData[], not an ArrayList.
                    data.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
                }

                // The entry is added even when it is empty, in which case it holds only the name
                // and Guid and no rows.
                classDataList.Add(data);
            }

            // When no data class was selected the array is empty, and only the resource fields are
            // saved.
            resourceData.ClassData = (DataClassData[])classDataList.ToArray(typeof(DataClassData));

            service.SaveResource(resourceData);
            // Dirty flags are cleared only after SaveResource returns. If the save throws they
            // stay set, and a retry sends the same classes again.
            patchSoftwareUpdate.ClearDirtyAttributes();

            // The server Id is returned both for new and for existing objects.
            return resourceData.ResourceGUID;
        }

        /// <summary>
        /// Deletes the specified PatchSoftwareUpdate.
        /// </summary>
        /// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate to delete.</param>
        public void DeletePatchSoftwareUpdate( PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id is used, so the rest of the object's state does not affect the delete.
            DeletePatchSoftwareUpdateById( patchSoftwareUpdate.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes the PatchSoftwareUpdate with the specified Id.
        /// </summary>
        /// <param name="patchSoftwareUpdateId">The Id of the PatchSoftwareUpdate to delete.</param>
        public void DeletePatchSoftwareUpdateById( Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // The delete is by Id alone; this code does not remove the resource's associations
            // first.
            service.DeleteResource(patchSoftwareUpdateId);
        }



        /// <summary>
        /// Gets the '{2}' IResource from the specified PatchSoftwareUpdate.
        /// </summary>
        /// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate to retrieve the SoftwarePackage from.</param>
        /// <returns>An SoftwarePackage.</returns>
        public SoftwarePackage GetSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdate( PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets the '{2}' IResource from an PatchSoftwareUpdate by identifier.
        /// </summary>
        /// <param name="patchSoftwareUpdateId">The Id of the PatchSoftwareUpdate to retrieve the SoftwarePackage from.</param>
        /// <returns>An SoftwarePackage.</returns>
        public SoftwarePackage GetSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateById( Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SoftwarePackage[] result;
            // The created package is treated as single-valued, so at most the first associated
            // package is returned.
            result = (SoftwarePackage[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "SoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdate", Type.GetType("ElroLia.PatchSoftwareUpdate"), Type.GetType("ElroLia.SoftwarePackage"), nsName, token, useHttps);
            if (result.Length > 0)
            {
                return result[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Clears the '{2}' relationship on the specified PatchSoftwareUpdate by deleting any current '{2}' records that link the PatchSoftwareUpdate to any SoftwarePackage objects.
        /// </summary>
        /// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate to clear the association for.</param>
        public void ClearSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdate( PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateById( patchSoftwareUpdate.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the '{2}' relationship on the specified PatchSoftwareUpdate by deleting any current '{2}' records that link the PatchSoftwareUpdate to any SoftwarePackage objects.
        /// </summary>
        /// <param name="patchSoftwareUpdateId">The Id of the PatchSoftwareUpdate to clear the association for.</param>
        public void ClearSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateById( Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            SoftwarePackage softwareUpdateCreatedSoftwarePackage = GetSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);
            // Only the package that the getter returns is unlinked; with none linked, nothing is
            // sent.
            if (null != softwareUpdateCreatedSoftwarePackage) { service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdate"), patchSoftwareUpdateId, new Guid[] { softwareUpdateCreatedSoftwarePackage.Id }); }

        }

        /// <summary>
        /// Sets the '{2}' relationship on the specified PatchSoftwareUpdate by clearing any current '{2}' records that link the PatchSoftwareUpdate objects and then saving a new '{2}' record which links the PatchSoftwareUpdate and the SoftwarePackage objects.
        /// </summary>
        /// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate to associate with the SoftwarePackage.</param>
        /// <param name="softwareUpdateCreatedSoftwarePackage">The SoftwarePackage to associate with the PatchSoftwareUpdate.</param>
        public void SetSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, SoftwarePackage softwareUpdateCreatedSoftwarePackage, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, softwareUpdateCreatedSoftwarePackage.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the '{2}' relationship on the specified PatchSoftwareUpdate by clearing any current '{2}' records that link the PatchSoftwareUpdate objects and then saving a new '{2}' record which links the PatchSoftwareUpdate and the specified SoftwarePackage objects.
        /// </summary>
        /// <param name="parentId">The Id of the PatchSoftwareUpdate to associate with the SoftwarePackage.</param>
        /// <param name="childId">The Id of the SoftwarePackage to associate with the PatchSoftwareUpdate.</param>
        public void SetSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // The clear runs first so the update is left pointing at the given package alone.
            ClearSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdate"), parentId, new Guid[] { childId });

        }

        /// <summary>
        /// Gets the '{2}' IResource from the specified PatchSoftwareUpdate.
        /// </summary>
        /// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate to retrieve the Culture from.</param>
        /// <returns>An array of Culture objects.</returns>
        public Culture[] GetApplicableLocaleForPatchSoftwareUpdate( PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetApplicableLocaleForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets the '{2}' IResource from the specified PatchSoftwareUpdate.
        /// </summary>
        /// <param name="patchSoftwareUpdateId">The Id of the PatchSoftwareUpdate to retrieve the Culture from.</param>
        /// <returns>An array of Culture objects.</returns>
        public Culture[] GetApplicableLocaleForPatchSoftwareUpdateById( Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Locales are many-valued, so every linked culture is returned.
            return (Culture[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "ApplicableLocaleForPatchSoftwareUpdate", Type.GetType("ElroLia.PatchSoftwareUpdate"), Type.GetType("ElroLia.Culture"), nsName, token, useHttps);

        }

        /// <summary>
        /// Clears the '{2}' relationship on the specified PatchSoftwareUpdate by deleting any current '{2}' records that link the PatchSoftwareUpdate to any Culture objects.
        /// </summary>
        /// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate to clear the association for.</param>
        public void ClearApplicableLocaleForPatchSoftwareUpdate( PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearApplicableLocaleForPatchSoftwareUpdateById( patchSoftwareUpdate.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the '{2}' relationship on the specified PatchSoftwareUpdate by deleting any current '{2}' records that link the PatchSoftwareUpdate to any Culture objects.
        /// </summary>
        /// <param name="patchSoftwareUpdateId">The Id of the PatchSoftwareUpdate to clear the association for.</param>
        public void ClearApplicableLocaleForPatchSoftwareUpdateById( Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            Culture[] applicableLocale = GetApplicableLocaleForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);
            // All current locales are unlinked in one call. For example, two cultures give one
            // call carrying two Ids.
            if (null != applicableLocale && applicableLocale.Length > 0) { service.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(applicableLocale)); }

        }

        /// <summary>
        /// Removes a '{3}' relationship between the specified PatchSoftwareUpdate and Culture objects.
        /// </summary>
        /// <param name="applicableLocale">The Culture objects to remove from the PatchSoftwareUpdate.</param>
        /// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate to remove the Culture objects from.</param>
        public void RemoveApplicableLocaleForPatchSoftwareUpdate( Culture[] applicableLocale, PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The culture objects are reduced to Ids and the update's Id is read, so a null update
            // throws here.
            RemoveApplicableLocaleForPatchSoftwareUpdateById( ServiceHelper.BuildGuidsFromResources(applicableLocale), patchSoftwareUpdate.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes a '{3}' relationship between the PatchSoftwareUpdate with the specified Id and the Culture objects with the corresponding Ids.
        /// </summary>
        /// <param name="applicableLocaleIds">An array of Ids of the Culture objects to remove from the PatchSoftwareUpdate.</param>
        /// <param name="patchSoftwareUpdateId">The Id of the PatchSoftwareUpdate to remove the Culture objects from.</param>
        public void RemoveApplicableLocaleForPatchSoftwareUpdateById( Guid[] applicableLocaleIds, Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty list leaves the links untouched and makes no server call.
            if (null != applicableLocaleIds && applicableLocaleIds.Length > 0)
            { service.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForPatchSoftwareUpdate"), patchSoftwareUpdateId, applicableLocaleIds); }

        }



        /// <summary>
        /// Sets the '{2}' relationship on the specified PatchSoftwareUpdate by clearing any current '{2}' records that link the PatchSoftwareUpdate objects and then saving a new '{2}' record which links the PatchSoftwareUpdate and the Culture objects.
        /// </summary>
        /// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate to associate with the Culture.</param>
        /// <param name="applicableLocale">The Culture to associate with the PatchSoftwareUpdate.</param>
        public void SetApplicableLocaleForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, Culture applicableLocale, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetApplicableLocaleForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, applicableLocale.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the '{2}' relationship on the specified PatchSoftwareUpdate by clearing any current '{2}' records that link the PatchSoftwareUpdate objects and then saving a new '{2}' record which links the PatchSoftwareUpdate and the specified Culture objects.
        /// </summary>
        /// <param name="parentId">The Id of the PatchSoftwareUpdate to associate with the Culture.</param>
        /// <param name="childId">The Id of the Culture to associate with the PatchSoftwareUpdate.</param>
        public void SetApplicableLocaleForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Because every locale is cleared first, a set leaves the update with one applicable
            // locale even if several were linked before.
            ClearApplicableLocaleForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForPatchSoftwareUpdate"), parentId, new Guid[] { childId });

        }

        /// <summary>
        /// Gets the '{2}' IResource from the specified PatchSoftwareUpdate.
        /// </summary>
        /// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate to retrieve the Company from.</param>
        /// <returns>A Company.</returns>
        public Company GetVendorForPatchSoftwareUpdate( PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetVendorForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets the '{2}' IResource from an PatchSoftwareUpdate by identifier.
        /// </summary>
        /// <param name="patchSoftwareUpdateId">The Id of the PatchSoftwareUpdate to retrieve the Company from.</param>
        /// <returns>A Company.</returns>
        public Company GetVendorForPatchSoftwareUpdateById( Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Company[] result;
            // The vendor is treated as single-valued: the first company is returned, or null when
            // none is linked.
            result = (Company[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "VendorForPatchSoftwareUpdate", Type.GetType("ElroLia.PatchSoftwareUpdate"), Type.GetType("ElroLia.Company"), nsName, token, useHttps);
            if (result.Length > 0)
            {
                return result[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Clears the '{2}' relationship on the specified PatchSoftwareUpdate by deleting any current '{2}' records that link the PatchSoftwareUpdate to any Company objects.
        /// </summary>
        /// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate to clear the association for.</param>
        public void ClearVendorForPatchSoftwareUpdate( PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearVendorForPatchSoftwareUpdateById( patchSoftwareUpdate.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the '{2}' relationship on the specified PatchSoftwareUpdate by deleting any current '{2}' records that link the PatchSoftwareUpdate to any Company objects.
        /// </summary>
        /// <param name="patchSoftwareUpdateId">The Id of the PatchSoftwareUpdate to clear the association for.</param>
        public void ClearVendorForPatchSoftwareUpdateById( Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            Company vendor = GetVendorForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);
            // Only the returned vendor link is broken; the call is skipped when no vendor is
            // linked.
            if (null != vendor) { service.BreakAssociation(EnumHelper.GetGuidForEnum("VendorForPatchSoftwareUpdate"), patchSoftwareUpdateId, new Guid[] { vendor.Id }); }

        }

        /// <summary>
        /// Sets the '{2}' relationship on the specified PatchSoftwareUpdate by clearing any current '{2}' records that link the PatchSoftwareUpdate objects and then saving a new '{2}' record which links the PatchSoftwareUpdate and the Company objects.
        /// </summary>
        /// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate to associate with the Company.</param>
        /// <param name="vendor">The Company to associate with the PatchSoftwareUpdate.</param>
        public void SetVendorForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, Company vendor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetVendorForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, vendor.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the '{2}' relationship on the specified PatchSoftwareUpdate by clearing any current '{2}' records that link the PatchSoftwareUpdate objects and then saving a new '{2}' record which links the PatchSoftwareUpdate and the specified Company objects.
        /// </summary>
        /// <param name="parentId">The Id of the PatchSoftwareUpdate to associate with the Company.</param>
        /// <param name="childId">The Id of the Company to associate with the PatchSoftwareUpdate.</param>
        public void SetVendorForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // The clear runs before the form so the update keeps one vendor link after a set.
            ClearVendorForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("VendorForPatchSoftwareUpdate"), parentId, new Guid[] { childId });

        }

        /// <summary>
        /// Gets the '{2}' IResource from the specified PatchSoftwareUpdate.
        /// </summary>
        /// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate to retrieve the SoftwareUpdate from.</param>
        /// <returns>An array of SoftwareUpdate objects.</returns>
        public SoftwareUpdate[] GetSupercededSoftwareUpdateForPatchSoftwareUpdate( PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetSupercededSoftwareUpdateForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets the '{2}' IResource from the specified PatchSoftwareUpdate.
        /// </summary>
        /// <param name="patchSoftwareUpdateId">The Id of the PatchSoftwareUpdate to retrieve the SoftwareUpdate from.</param>
        /// <returns>An array of SoftwareUpdate objects.</returns>
        public SoftwareUpdate[] GetSupercededSoftwareUpdateForPatchSoftwareUpdateById( Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The association name is spelled "Superceded". It must match that spelling exactly,
            // because the string is the lookup key.
            return (SoftwareUpdate[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "SupercededSoftwareUpdateForPatchSoftwareUpdate", Type.GetType("ElroLia.PatchSoftwareUpdate"), Type.GetType("ElroLia.SoftwareUpdate"), nsName, token, useHttps);

        }

        /// <summary>
        /// Clears the '{2}' relationship on the specified PatchSoftwareUpdate by deleting any current '{2}' records that link the PatchSoftwareUpdate to any SoftwareUpdate objects.
        /// </summary>
        /// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate to clear the association for.</param>
        public void ClearSupercededSoftwareUpdateForPatchSoftwareUpdate( PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearSupercededSoftwareUpdateForPatchSoftwareUpdateById( patchSoftwareUpdate.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the '{2}' relationship on the specified PatchSoftwareUpdate by deleting any current '{2}' records that link the PatchSoftwareUpdate to any SoftwareUpdate objects.
        /// </summary>
        /// <param name="patchSoftwareUpdateId">The Id of the PatchSoftwareUpdate to clear the association for.</param>
        public void ClearSupercededSoftwareUpdateForPatchSoftwareUpdateById( Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            SoftwareUpdate[] supercededSoftwareUpdate = GetSupercededSoftwareUpdateForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);
            // Every superseded update currently linked is removed in one call, and an empty result
            // skips the call.
            if (null != supercededSoftwareUpdate && supercededSoftwareUpdate.Length > 0) { service.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareUpdateForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(supercededSoftwareUpdate)); }

        }

        /// <summary>
        /// Removes a '{3}' relationship between the specified PatchSoftwareUpdate and SoftwareUpdate objects.
        /// </summary>
        /// <param name="supercededSoftwareUpdate">The SoftwareUpdate objects to remove from the PatchSoftwareUpdate.</param>
        /// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate to remove the SoftwareUpdate objects from.</param>
        public void RemoveSupercededSoftwareUpdateForPatchSoftwareUpdate( SoftwareUpdate[] supercededSoftwareUpdate, PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The software updates are converted to Ids, and only those links are removed; others
            // stay.
            RemoveSupercededSoftwareUpdateForPatchSoftwareUpdateById( ServiceHelper.BuildGuidsFromResources(supercededSoftwareUpdate), patchSoftwareUpdate.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes a '{3}' relationship between the PatchSoftwareUpdate with the specified Id and the SoftwareUpdate objects with the corresponding Ids.
        /// </summary>
        /// <param name="supercededSoftwareUpdateIds">An array of Ids of the SoftwareUpdate objects to remove from the PatchSoftwareUpdate.</param>
        /// <param name="patchSoftwareUpdateId">The Id of the PatchSoftwareUpdate to remove the SoftwareUpdate objects from.</param>
        public void RemoveSupercededSoftwareUpdateForPatchSoftwareUpdateById( Guid[] supercededSoftwareUpdateIds, Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Null or empty input causes no server call, so passing an empty array is a no-op.
            if (null != supercededSoftwareUpdateIds && supercededSoftwareUpdateIds.Length > 0)
            { service.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareUpdateForPatchSoftwareUpdate"), patchSoftwareUpdateId, supercededSoftwareUpdateIds); }

        }

    }
}
