/*
 * Reads and edits the links between software installation file resources and related resources
 * (inventory rules, installation types, service desk incidents, changes and problems) through a
 * remote resource model service, and saves, loads and deletes ZIPSoftwareInstallationFile
 * resources. Every relation has its own family of methods: object overloads forward the Id to the
 * ById overloads, and each ById method obtains its own service proxy from nsName, token and
 * useHttps. A relation is named by one string, which is passed both to
 * GetAssociatedResourcesForParent and to EnumHelper.GetGuidForEnum; every call for that relation
 * must use the same string. The Set methods call the matching Clear first and only then
 * FormAssociation, so Set replaces the links rather than adding to them. For a single-valued
 * relation, Get returns the first linked resource or null.
 */
using System;
using System.Collections;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    public partial class ResourceService
    {
        
        /// <summary>
        /// Unlinks only the given incident ids from the file; other incident links stay in place. A
        /// null or empty id array returns without calling BreakAssociation, although a proxy has
        /// already been obtained by then.
        /// </summary>
        public void RemoveServiceDeskIncidentsForZSoftwareInstallationFileById(Guid[] serviceDeskIncidentsIds, Guid zSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a web service proxy.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // The guard skips a remote call that would carry nothing to unlink, e.g. when the
            // caller passes new Guid[0].
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                // The parent id comes second and the child ids third; the same argument order is
                // used by FormAssociation in the Set methods.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForZSoftwareInstallationFile"), zSoftwareInstallationFileId, serviceDeskIncidentsIds);
            }
        }
        
        /// <summary>
        /// Reads the Id of both objects and passes them on, so neither argument may be null. An
        /// unsaved file whose Id is still Guid.Empty is passed through unchanged.
        /// </summary>
        public void SetServiceDeskIncidentsForZSoftwareInstallationFile(ZSoftwareInstallationFile zSoftwareInstallationFile, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskIncidentsForZSoftwareInstallationFileById(zSoftwareInstallationFile.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces every incident link of the parent with a single link to childId. The clear step
        /// runs on its own proxy before this method forms the new link.
        /// </summary>
        public void SetServiceDeskIncidentsForZSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a web service proxy.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Remove the old instance
            ClearServiceDeskIncidentsForZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            
            // Runs after the clear, so the relation ends with exactly childId. If this call
            // throws, the earlier clear has already taken effect and the file keeps no incident
            // link.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForZSoftwareInstallationFile"), parentId, new Guid[]{childId});
        }
        
        /// <summary>
        /// Forwards to the ById overload; a null file throws before any remote call is made.
        /// </summary>
        public InventoryRule GetIsUpgradableForZSoftwareInstallationFile(ZSoftwareInstallationFile zSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsUpgradableForZSoftwareInstallationFileById(zSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Treats IsUpgradable as single-valued: the helper's result is cast to InventoryRule[],
        /// and only element 0 is returned. With two linked rules [A, B] the result is A; with none
        /// it is null.
        /// </summary>
        public InventoryRule GetIsUpgradableForZSoftwareInstallationFileById(Guid zSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get the associated resources
            InventoryRule[] resourceArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(zSoftwareInstallationFileId, "IsUpgradableForZSoftwareInstallationFile", typeof(ZSoftwareInstallationFile), typeof(InventoryRule), nsName, token, useHttps);
            
            // Return whatever we got
            if (resourceArray.Length > 0)
                return resourceArray[0];
            else
                return null;
        }
        
        /// <summary>
        /// Object overload; only the file's Id is used.
        /// </summary>
        public void ClearIsUpgradableForZSoftwareInstallationFile(ZSoftwareInstallationFile zSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsUpgradableForZSoftwareInstallationFileById(zSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the upgrade-rule link by first looking it up through the Get method and then
        /// unlinking only the id found. When Get returns null, nothing is sent. Because Get returns
        /// only the first element, a file linked to [A, B] has only A unlinked.
        /// </summary>
        public void ClearIsUpgradableForZSoftwareInstallationFileById(Guid zSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a web service proxy.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // See if there is an existing association that we need to invalidate
            InventoryRule isUpgradableFound = GetIsUpgradableForZSoftwareInstallationFileById(zSoftwareInstallationFileId, nsName, token, useHttps);
            
            // We need to break the existing association.
            if (isUpgradableFound != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForZSoftwareInstallationFile"), zSoftwareInstallationFileId, new Guid[]{isUpgradableFound.Id});
        }
        
        /// <summary>
        /// Reads Id from both arguments, so a null rule or null file throws here.
        /// </summary>
        public void SetIsUpgradableForZSoftwareInstallationFile(ZSoftwareInstallationFile zSoftwareInstallationFile, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsUpgradableForZSoftwareInstallationFileById(zSoftwareInstallationFile.Id, isUpgradable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the upgrade rule: Clear (which does its own Get) runs first, then the new link
        /// is formed, so one Set makes at least three remote round trips.
        /// </summary>
        public void SetIsUpgradableForZSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a web service proxy.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Remove the old instance
            ClearIsUpgradableForZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            
            // Uses the same relation string as the Get and Clear for IsUpgradable; if the strings
            // differed, Clear would look up one relation and this call would link into another.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForZSoftwareInstallationFile"), parentId, new Guid[]{childId});
        }
        
        /// <summary>
        /// Returns the full array for this multi-valued relation, with no reduction to one element.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForZSoftwareInstallationFile(ZSoftwareInstallationFile zSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackagePolicyForZSoftwareInstallationFileById(zSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlike the single-valued getters, this one passes the helper's array straight through;
        /// callers receive whatever the helper returns, including an empty array.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForZSoftwareInstallationFileById(Guid zSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get the associated resources
            InventoryRule[] resourceArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(zSoftwareInstallationFileId, "DefaultPackagePolicyForZSoftwareInstallationFile", typeof(ZSoftwareInstallationFile), typeof(InventoryRule), nsName, token, useHttps);
            
            // Return whatever we got
            return resourceArray;
        }
        
        /// <summary>
        /// Object overload that forwards the file's Id.
        /// </summary>
        public void ClearDefaultPackagePolicyForZSoftwareInstallationFile(ZSoftwareInstallationFile zSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackagePolicyForZSoftwareInstallationFileById(zSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes every default package policy link: it fetches the current list and breaks all of
        /// them in one BreakAssociation call. For example, if policies P1, P2 and P3 are found,
        /// their three ids are sent together. When none are found, no call is made.
        /// </summary>
        public void ClearDefaultPackagePolicyForZSoftwareInstallationFileById(Guid zSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a web service proxy.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // See if there is an existing association that we need to break
            InventoryRule[] defaultPackagePolicyFound = GetDefaultPackagePolicyForZSoftwareInstallationFileById(zSoftwareInstallationFileId, nsName, token, useHttps);
            
            // We need to make sure there is at least one AssociatedResource
            if (defaultPackagePolicyFound != null && defaultPackagePolicyFound.Length > 0)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForZSoftwareInstallationFile"), zSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicyFound));
        }
        
        /// <summary>
        /// Converts the given rules to ids with BuildGuidsFromResources before forwarding, so only
        /// the listed policies are unlinked.
        /// </summary>
        public void RemoveDefaultPackagePolicyForZSoftwareInstallationFile(InventoryRule[] defaultPackagePolicy, ZSoftwareInstallationFile zSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveDefaultPackagePolicyForZSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), zSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlinks only the listed policy ids. A null or empty array makes this a no-op apart from
        /// obtaining the proxy.
        /// </summary>
        public void RemoveDefaultPackagePolicyForZSoftwareInstallationFileById(Guid[] defaultPackagePolicyIds, Guid zSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a web service proxy.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Same guard as the other Remove methods; it keeps an empty child list from reaching
            // the service.
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForZSoftwareInstallationFile"), zSoftwareInstallationFileId, defaultPackagePolicyIds);
            }
        }
        
        /// <summary>
        /// Although the relation holds many policies, this takes a single rule; see the ById
        /// overload for what happens to existing links.
        /// </summary>
        public void SetDefaultPackagePolicyForZSoftwareInstallationFile(ZSoftwareInstallationFile zSoftwareInstallationFile, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackagePolicyForZSoftwareInstallationFileById(zSoftwareInstallationFile.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// For this multi-valued relation, Set leaves exactly one policy: all current policies are
        /// cleared first. To add a policy without dropping others, FormAssociation would have to be
        /// called without the clear.
        /// </summary>
        public void SetDefaultPackagePolicyForZSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a web service proxy.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Remove the old instance
            ClearDefaultPackagePolicyForZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            
            // Links the one childId after the full clear, so {P1, P2} becomes {childId}.
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForZSoftwareInstallationFile"), parentId, new Guid[]{childId});
        }
        
        /// <summary>
        /// Loads the requested files by id; fetchDataWith selects which data classes the helper
        /// fills in. The helper's result is cast to the array type.
        /// </summary>
        public ZIPSoftwareInstallationFile[] GetZIPSoftwareInstallationFileByIds(Guid[] ids, ZIPSoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The cast needs the helper to return a ZIPSoftwareInstallationFile[] built from the
            // typeof argument; any other array type throws InvalidCastException.
            return (ZIPSoftwareInstallationFile[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(ZIPSoftwareInstallationFile), nsName, token, useHttps);
        }
        
        /// <summary>
        /// Loads every resource of this type, filling the data classes named in fetchDataWith.
        /// </summary>
        public ZIPSoftwareInstallationFile[] GetAllZIPSoftwareInstallationFiles(ZIPSoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ZIPSoftwareInstallationFile[])ServiceHelper.GetAllResourcesOfType(typeof(ZIPSoftwareInstallationFile), fetchDataWith, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Saves a file in two phases. A file whose Id is Guid.Empty is first created remotely to
        /// get an Id, and then its data is sent with SaveResource. The returned value is
        /// ResourceGUID from the data that was built, which after a create is the new Id.
        /// </summary>
        public Guid SaveZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a web service proxy.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // If the resource is new, create the resource
            if (zIPSoftwareInstallationFile.Id.Equals(Guid.Empty))
            {
                // Create the new resource so that we have an ID
                ZIPSoftwareInstallationFile newResource = (ZIPSoftwareInstallationFile)ServiceHelper.CreateResource(zIPSoftwareInstallationFile.Name, zIPSoftwareInstallationFile.Description, typeof(ZIPSoftwareInstallationFile), nsName, token, useHttps);
                // Writes the server-assigned Id into the protected _id slot of the caller's
                // object, so that CreateResourceDataFromResource below works from the real Id. The
                // object also stops being treated as new: a second Save with the same object skips
                // this block.
                zIPSoftwareInstallationFile.SetProtectedInfo("_id", newResource.Id);
                // Copies the owner and creation details from the created resource, so the caller's
                // object matches what the server created before the full save.
                zIPSoftwareInstallationFile.OwnerNSGUID = newResource.OwnerNSGUID;
                zIPSoftwareInstallationFile.CreateDate = newResource.CreateDate;
                zIPSoftwareInstallationFile.CreatedBy = newResource.CreatedBy;
            }
            
            // Build the data objects to save
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(zIPSoftwareInstallationFile);
            
            // Create an arrayList for the data classes that we are going to save.
            ArrayList dataClassDataToSaveArray = new ArrayList();
            
            // The data classes to save are taken from dataClassDataToSaveArray, converted to a
            // typed DataClassData[] because ClassData requires that array type.
            resourceData.ClassData = (DataClassData[])dataClassDataToSaveArray.ToArray(typeof(DataClassData));
            
            // Save the resource
            try
            {
                // The proxy from the start of the method is used here. When the resource was new,
                // it was already created above, so if this call fails the created resource
                // remains.
                service.SaveResource(resourceData);
            }
            catch (Exception ex)
            {
                // Wraps any failure with the type name and Id and keeps the original exception as
                // InnerException. For a new file the Id in the message is the newly assigned one.
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "ZIPSoftwareInstallationFile", zIPSoftwareInstallationFile.Id), ex);
            }
            
            // Runs only after SaveResource succeeds; if the save throws, the dirty attributes stay
            // marked for a later retry.
            zIPSoftwareInstallationFile.ClearDirtyAttributes();

            // Comes from the data built from the object, not from the create call directly; for an
            // existing file it is the file's own Id.
            return resourceData.ResourceGUID;
        }
        
        /// <summary>
        /// Forwards the file's Id; a null file throws before any remote call.
        /// </summary>
        public void DeleteZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DeleteZIPSoftwareInstallationFileById(zIPSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Deletes by id only. This method does not break any of the associations handled elsewhere
        /// in this class first.
        /// </summary>
        public void DeleteZIPSoftwareInstallationFileById(Guid zIPSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a web service proxy.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Delete the resource
            service.DeleteResource(zIPSoftwareInstallationFileId);
        }
        
        /// <summary>
        /// Object overload of the single-valued installation type lookup.
        /// </summary>
        public SoftwareInstallationType GetSoftwareInstallationTypeForZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetSoftwareInstallationTypeForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the first installation type linked to the file, or null when none is linked; any
        /// further elements are ignored.
        /// </summary>
        public SoftwareInstallationType GetSoftwareInstallationTypeForZIPSoftwareInstallationFileById(Guid zIPSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get the associated resources
            SoftwareInstallationType[] resourceArray = (SoftwareInstallationType[])ServiceHelper.GetAssociatedResourcesForParent(zIPSoftwareInstallationFileId, "SoftwareInstallationTypeForZIPSoftwareInstallationFile", typeof(ZIPSoftwareInstallationFile), typeof(SoftwareInstallationType), nsName, token, useHttps);
            
            // Return whatever we got
            if (resourceArray.Length > 0)
                return resourceArray[0];
            else
                return null;
        }
        
        /// <summary>
        /// Forwards the file's Id to the ById clear.
        /// </summary>
        public void ClearSoftwareInstallationTypeForZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearSoftwareInstallationTypeForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Looks up the current installation type and unlinks just that one; with no type linked,
        /// nothing is sent to the service.
        /// </summary>
        public void ClearSoftwareInstallationTypeForZIPSoftwareInstallationFileById(Guid zIPSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a web service proxy.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // See if there is an existing association that we need to invalidate
            SoftwareInstallationType softwareInstallationTypeFound = GetSoftwareInstallationTypeForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFileId, nsName, token, useHttps);
            
            // We need to break the existing association.
            if (softwareInstallationTypeFound != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForZIPSoftwareInstallationFile"), zIPSoftwareInstallationFileId, new Guid[]{softwareInstallationTypeFound.Id});
        }
        
        /// <summary>
        /// Reads both Ids, so neither the file nor the type may be null.
        /// </summary>
        public void SetSoftwareInstallationTypeForZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetSoftwareInstallationTypeForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFile.Id, softwareInstallationType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the installation type: clear first, then link childId. Calling it twice with
        /// the same childId breaks and re-forms the same link.
        /// </summary>
        public void SetSoftwareInstallationTypeForZIPSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a web service proxy.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Remove the old instance
            ClearSoftwareInstallationTypeForZIPSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            
            // Relation string must match the one in the Get and Clear for installation types so
            // that the clear and the link act on the same association.
            service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForZIPSoftwareInstallationFile"), parentId, new Guid[]{childId});
        }
        
        /// <summary>
        /// Returns all service desk changes linked to the file as an array.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskChangesAffectingResourceForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Multi-valued getter; the helper's array is returned unchanged, with no null-to-empty
        /// conversion here.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForZIPSoftwareInstallationFileById(Guid zIPSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get the associated resources
            ServiceDeskChange[] resourceArray = (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(zIPSoftwareInstallationFileId, "ServiceDeskChangesAffectingResourceForZIPSoftwareInstallationFile", typeof(ZIPSoftwareInstallationFile), typeof(ServiceDeskChange), nsName, token, useHttps);
            
            // Return whatever we got
            return resourceArray;
        }
        
        /// <summary>
        /// Forwards the file's Id.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskChangesAffectingResourceForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlinks all currently linked changes in one call, using their ids built from the fetched
        /// resources. An empty or null result skips the call.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForZIPSoftwareInstallationFileById(Guid zIPSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a web service proxy.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // See if there is an existing association that we need to break
            ServiceDeskChange[] serviceDeskChangesAffectingResourceFound = GetServiceDeskChangesAffectingResourceForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFileId, nsName, token, useHttps);
            
            // We need to make sure there is at least one AssociatedResource
            if (serviceDeskChangesAffectingResourceFound != null && serviceDeskChangesAffectingResourceFound.Length > 0)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForZIPSoftwareInstallationFile"), zIPSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResourceFound));
        }
        
        /// <summary>
        /// Builds ids from the given changes and removes only those; unlisted change links stay.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForZIPSoftwareInstallationFile(ServiceDeskChange[] serviceDeskChangesAffectingResource, ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskChangesAffectingResourceForZIPSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), zIPSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Partial removal by id; a null or empty array returns after obtaining the proxy.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForZIPSoftwareInstallationFileById(Guid[] serviceDeskChangesAffectingResourceIds, Guid zIPSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a web service proxy.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Prevents a BreakAssociation call with no child ids.
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForZIPSoftwareInstallationFile"), zIPSoftwareInstallationFileId, serviceDeskChangesAffectingResourceIds);
            }
        }
        
        /// <summary>
        /// Takes one change; the ById overload replaces all existing change links with it.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskChangesAffectingResourceForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFile.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears every change link and then links only childId, so {C1, C2} becomes {childId}.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForZIPSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a web service proxy.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Remove the old instance
            ClearServiceDeskChangesAffectingResourceForZIPSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            
            // Runs after the clear; if it throws, the file is left with no change links.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForZIPSoftwareInstallationFile"), parentId, new Guid[]{childId});
        }
        
        /// <summary>
        /// Object overload returning every linked service desk problem.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskProblemsForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Passes the helper's array through unchanged; the caller must handle an empty result.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForZIPSoftwareInstallationFileById(Guid zIPSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get the associated resources
            ServiceDeskProblem[] resourceArray = (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(zIPSoftwareInstallationFileId, "ServiceDeskProblemsForZIPSoftwareInstallationFile", typeof(ZIPSoftwareInstallationFile), typeof(ServiceDeskProblem), nsName, token, useHttps);
            
            // Return whatever we got
            return resourceArray;
        }
        
        /// <summary>
        /// Forwards the file's Id to the ById clear.
        /// </summary>
        public void ClearServiceDeskProblemsForZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskProblemsForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Fetches all linked problems and breaks them together; for problems Q1 and Q2, one call
        /// with both ids is made.
        /// </summary>
        public void ClearServiceDeskProblemsForZIPSoftwareInstallationFileById(Guid zIPSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a web service proxy.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // See if there is an existing association that we need to break
            ServiceDeskProblem[] serviceDeskProblemsFound = GetServiceDeskProblemsForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFileId, nsName, token, useHttps);
            
            // We need to make sure there is at least one AssociatedResource
            if (serviceDeskProblemsFound != null && serviceDeskProblemsFound.Length > 0)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForZIPSoftwareInstallationFile"), zIPSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblemsFound));
        }
        
        /// <summary>
        /// Converts the given problems to ids and removes only those links.
        /// </summary>
        public void RemoveServiceDeskProblemsForZIPSoftwareInstallationFile(ServiceDeskProblem[] serviceDeskProblems, ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskProblemsForZIPSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), zIPSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlinks just the listed problem ids; no remote call for a null or empty array.
        /// </summary>
        public void RemoveServiceDeskProblemsForZIPSoftwareInstallationFileById(Guid[] serviceDeskProblemsIds, Guid zIPSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a web service proxy.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Same empty-input guard as the other Remove methods.
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForZIPSoftwareInstallationFile"), zIPSoftwareInstallationFileId, serviceDeskProblemsIds);
            }
        }
        
        /// <summary>
        /// Takes one problem; existing problem links are replaced, not extended.
        /// </summary>
        public void SetServiceDeskProblemsForZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskProblemsForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFile.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears all problem links first and then links childId alone.
        /// </summary>
        public void SetServiceDeskProblemsForZIPSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a web service proxy.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Remove the old instance
            ClearServiceDeskProblemsForZIPSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            
            // The relation string must be identical to the one used by the Get, Clear and Remove
            // methods for problems.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForZIPSoftwareInstallationFile"), parentId, new Guid[]{childId});
        }
        
        /// <summary>
        /// Object overload of the single-valued IsInstalled lookup.
        /// </summary>
        public InventoryRule GetIsInstalledForZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns element 0 of the linked inventory rules, or null if the file has none; e.g. [R1,
        /// R2] yields R1.
        /// </summary>
        public InventoryRule GetIsInstalledForZIPSoftwareInstallationFileById(Guid zIPSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get the associated resources
            InventoryRule[] resourceArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(zIPSoftwareInstallationFileId, "IsInstalledForZIPSoftwareInstallationFile", typeof(ZIPSoftwareInstallationFile), typeof(InventoryRule), nsName, token, useHttps);
            
            // Return whatever we got
            if (resourceArray.Length > 0)
                return resourceArray[0];
            else
                return null;
        }
        
        /// <summary>
        /// Forwards the file's Id to the ById clear.
        /// </summary>
        public void ClearIsInstalledForZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Finds the current IsInstalled rule through Get and breaks only that link; no call when
        /// none is linked.
        /// </summary>
        public void ClearIsInstalledForZIPSoftwareInstallationFileById(Guid zIPSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Get a web service proxy.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // See if there is an existing association that we need to invalidate
            InventoryRule isInstalledFound = GetIsInstalledForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFileId, nsName, token, useHttps);
            
            // We need to break the existing association.
            if (isInstalledFound != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForZIPSoftwareInstallationFile"), zIPSoftwareInstallationFileId, new Guid[]{isInstalledFound.Id});
        }
        
        /// <summary>
        /// Reads both Ids and forwards them to the ById Set for IsInstalled, so neither argument
        /// may be null.
        /// </summary>
        public void SetIsInstalledForZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFile.Id, isInstalled.Id, nsName, token, useHttps);
        }
    }
}
