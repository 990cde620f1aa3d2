/*
 * Reads and edits the links between a software installation file resource, a software update
 * resource and related resources through a resource-model web service, and also fetches, saves and
 * deletes software update resources. Each operation comes in two forms: one takes the resource
 * object and passes its Id, and a ById form does the work. Every ById call opens its own
 * ResourceModelService from nsName, token and useHttps, so one operation may make several round
 * trips. Each Set form calls the matching Clear first and then links the single given child, so
 * Set replaces what is linked rather than adding to it. Save first creates the resource on the
 * server if it has no Id yet, then sends only new or dirty data classes, and clears the dirty
 * flags only after the save succeeds.
 */
using System;
using System.Collections;
using JalteZa.Core;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
    public partial class ResourceService
    {
        /// <summary>
        /// Reads Id from both arguments before any service call, so a null resource or rule throws
        /// here and the server is never contacted.
        /// </summary>
        public void SetIsApplicableForWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResource.Id, isApplicable.Id, nsName, token, useHttps);
        }
    
        /// <summary>
        /// Replaces the IsApplicable link of parentId with childId. The clear and the form are two
        /// separate service calls, so if FormAssociation fails the parent is left with no link at
        /// all.
        /// </summary>
        public void SetIsApplicableForWin32SoftwareInstallationFileResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Without this step, any child linked earlier would stay linked alongside childId, and
            // the relation would hold more than one rule.
            ClearIsApplicableForWin32SoftwareInstallationFileResourceById(parentId, nsName, token, useHttps);
            // GetGuidForEnum turns the relation name into the GUID the service expects. The same
            // string has to be used by every method of this relation, so renaming it means
            // changing all of them together.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWin32SoftwareInstallationFileResource"), parentId, new Guid[] {childId});
        }
        
        /// <summary>
        /// Passes the resource's Id on to the ById overload, which does the lookup.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskIncidentsForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns every incident linked to the resource. The cast gives null if the helper returns
        /// null, and it throws InvalidCastException if the helper returns an array of another type.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForWin32SoftwareInstallationFileResourceById(Guid win32SoftwareInstallationFileResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The relation name string and the type names must match the server's relation and the
            // classes in namespace LorveTra. Type.GetType returns null for a name it cannot find.
            return (ServiceDeskIncident[]) ServiceHelper.GetAssociatedResourcesForParent(win32SoftwareInstallationFileResourceId, "ServiceDeskIncidentsForWin32SoftwareInstallationFileResource", Type.GetType("LorveTra.Win32SoftwareInstallationFileResource"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
        }
        
        /// <summary>
        /// Passes the resource's Id on to the ById overload, which unlinks every incident.
        /// </summary>
        public void ClearServiceDeskIncidentsForWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskIncidentsForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks every incident currently linked, using a read followed by one BreakAssociation
        /// call with all of their ids.
        /// </summary>
        public void ClearServiceDeskIncidentsForWin32SoftwareInstallationFileResourceById(Guid win32SoftwareInstallationFileResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current links are read first because BreakAssociation needs the child ids. For
            // example, three linked incidents give a three-element items array, and
            // BuildGuidsFromResources turns it into three GUIDs for a single call.
            ServiceDeskIncident[] items = this.GetServiceDeskIncidentsForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResourceId, nsName, token, useHttps);
            // If nothing is linked or the read returns null, no break call is made, so clearing an
            // already empty relation only costs the read.
            if (items != null && items.Length > 0) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWin32SoftwareInstallationFileResource"), win32SoftwareInstallationFileResourceId, ServiceHelper.BuildGuidsFromResources(items));
            }
        }
        
        /// <summary>
        /// Unlike Clear, this unlinks only the incidents passed in and does not read what is linked
        /// on the server.
        /// </summary>
        public void RemoveServiceDeskIncidentsForWin32SoftwareInstallationFileResource(ServiceDeskIncident[] serviceDeskIncidents, Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskIncidentsForWin32SoftwareInstallationFileResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), win32SoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }
    
        /// <summary>
        /// A null or empty id array does nothing beyond opening the service. Ids that are not
        /// linked are passed to the server unchanged.
        /// </summary>
        public void RemoveServiceDeskIncidentsForWin32SoftwareInstallationFileResourceById(Guid[] serviceDeskIncidentsIds, Guid win32SoftwareInstallationFileResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWin32SoftwareInstallationFileResource"), win32SoftwareInstallationFileResourceId, serviceDeskIncidentsIds);
            }
        }
    
        /// <summary>
        /// Takes a single incident even though the relation can hold many. Calling it drops all
        /// incidents linked before and leaves only this one.
        /// </summary>
        public void SetServiceDeskIncidentsForWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskIncidentsForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResource.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
    
        /// <summary>
        /// Clear-then-form replaces the whole incident list with childId. To add an incident
        /// without dropping the others, the same relation GUID would have to go to FormAssociation
        /// without the clear.
        /// </summary>
        public void SetServiceDeskIncidentsForWin32SoftwareInstallationFileResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskIncidentsForWin32SoftwareInstallationFileResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWin32SoftwareInstallationFileResource"), parentId, new Guid[] {childId});
        }
        
        /// <summary>
        /// Passes the resource's Id on to the ById overload, which returns at most one rule.
        /// </summary>
        public InventoryRule GetIsUpgradableForWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsUpgradableForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Treats IsUpgradable as holding one rule: the associated array is reduced to its first
        /// element.
        /// </summary>
        public InventoryRule GetIsUpgradableForWin32SoftwareInstallationFileResourceById(Guid win32SoftwareInstallationFileResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] item = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(win32SoftwareInstallationFileResourceId, "IsUpgradableForWin32SoftwareInstallationFileResource", Type.GetType("LorveTra.Win32SoftwareInstallationFileResource"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // An empty array means no rule is linked, so null is returned. If several are linked,
            // only the one at index 0 is returned.
            if (item.Length > 0)
            {
                return item[0];
            }
            return null;
        }
        
        public void ClearIsUpgradableForWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsUpgradableForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks the rule found by the single-valued Get. A null result means nothing is linked,
        /// and then no break call is made.
        /// </summary>
        public void ClearIsUpgradableForWin32SoftwareInstallationFileResourceById(Guid win32SoftwareInstallationFileResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule item = this.GetIsUpgradableForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResourceId, nsName, token, useHttps);
            if (item != null) {
                // Sends only the id of the one rule returned by the Get.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWin32SoftwareInstallationFileResource"), win32SoftwareInstallationFileResourceId, new Guid[] {item.Id});
            }
        }
        
        /// <summary>
        /// Reads Id from both arguments, so null inputs throw before any service call.
        /// </summary>
        public void SetIsUpgradableForWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsUpgradableForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResource.Id, isUpgradable.Id, nsName, token, useHttps);
        }
    
        /// <summary>
        /// Replaces the IsUpgradable rule. The clear step keeps the relation down to the one rule
        /// that the Get above expects.
        /// </summary>
        public void SetIsUpgradableForWin32SoftwareInstallationFileResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsUpgradableForWin32SoftwareInstallationFileResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWin32SoftwareInstallationFileResource"), parentId, new Guid[] {childId});
        }
        
        /// <summary>
        /// Passes the resource's Id on to the ById overload.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackagePolicyForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// DefaultPackagePolicy is read as a list: every linked rule is returned, not just the
        /// first.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForWin32SoftwareInstallationFileResourceById(Guid win32SoftwareInstallationFileResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(win32SoftwareInstallationFileResourceId, "DefaultPackagePolicyForWin32SoftwareInstallationFileResource", Type.GetType("LorveTra.Win32SoftwareInstallationFileResource"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
        }
        
        public void ClearDefaultPackagePolicyForWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackagePolicyForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks every default package policy rule in one call. It skips the call when the read
        /// gives null or an empty array.
        /// </summary>
        public void ClearDefaultPackagePolicyForWin32SoftwareInstallationFileResourceById(Guid win32SoftwareInstallationFileResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] items = this.GetDefaultPackagePolicyForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResourceId, nsName, token, useHttps);
            if (items != null && items.Length > 0) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWin32SoftwareInstallationFileResource"), win32SoftwareInstallationFileResourceId, ServiceHelper.BuildGuidsFromResources(items));
            }
        }
        
        /// <summary>
        /// Unlinks only the rules passed in. Their ids come from BuildGuidsFromResources, so the
        /// rule objects must already have ids.
        /// </summary>
        public void RemoveDefaultPackagePolicyForWin32SoftwareInstallationFileResource(InventoryRule[] defaultPackagePolicy, Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveDefaultPackagePolicyForWin32SoftwareInstallationFileResourceById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), win32SoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }
    
        /// <summary>
        /// A null or empty id array makes no break call.
        /// </summary>
        public void RemoveDefaultPackagePolicyForWin32SoftwareInstallationFileResourceById(Guid[] defaultPackagePolicyIds, Guid win32SoftwareInstallationFileResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWin32SoftwareInstallationFileResource"), win32SoftwareInstallationFileResourceId, defaultPackagePolicyIds);
            }
        }
    
        /// <summary>
        /// Takes one rule. Through the ById overload, it replaces the full list of default package
        /// policy rules with just this one.
        /// </summary>
        public void SetDefaultPackagePolicyForWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackagePolicyForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResource.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
    
        /// <summary>
        /// Clears all linked rules, then links childId. The clear and the form are separate calls,
        /// so a failure in between leaves the list empty.
        /// </summary>
        public void SetDefaultPackagePolicyForWin32SoftwareInstallationFileResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearDefaultPackagePolicyForWin32SoftwareInstallationFileResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWin32SoftwareInstallationFileResource"), parentId, new Guid[] {childId});
        }
        
        /// <summary>
        /// Loads the update resources whose ids are given. fetchDataWith is passed to the helper to
        /// choose which data classes come back with each resource.
        /// </summary>
        public Win32SoftwareUpdateResource[] GetWin32SoftwareUpdateResourceByIds(Guid[] ids, Win32SoftwareUpdateResourceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (Win32SoftwareUpdateResource[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.Win32SoftwareUpdateResource"), nsName, token, useHttps);
        }
    
        /// <summary>
        /// Loads every resource of the update type, with the data classes chosen by fetchDataWith.
        /// </summary>
        public Win32SoftwareUpdateResource[] GetAllWin32SoftwareUpdateResources(Win32SoftwareUpdateResourceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (Win32SoftwareUpdateResource[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.Win32SoftwareUpdateResource"), fetchDataWith, nsName, token, useHttps);
        }
    
        /// <summary>
        /// Saves in two phases. A resource without an Id is first created from its Name and
        /// Description, and then one SaveResource call sends its data classes. The caller's object
        /// is changed in place: it gets the new Id and server fields, and its dirty flags are
        /// reset.
        /// </summary>
        public Guid SaveWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Stays true only for a resource created in this call. It forces every non-null data
            // class to be sent even when that class is not marked dirty.
            bool isNewResource = false;
            // An Id equal to Guid.Empty is taken to mean the resource does not exist on the server
            // yet.
            if (win32SoftwareUpdateResource.Id.Equals(Guid.Empty)) {
                isNewResource = true;
                // Only Name and Description go into the create call. All data classes are sent
                // later by SaveResource under the new id.
                Win32SoftwareUpdateResource newResource = (Win32SoftwareUpdateResource) ServiceHelper.CreateResource(win32SoftwareUpdateResource.Name, win32SoftwareUpdateResource.Description, Type.GetType("LorveTra.Win32SoftwareUpdateResource"), nsName, token, useHttps);
                // Writes the server-assigned id into the caller's object. A second Save of the
                // same object then takes the update path instead of creating a duplicate.
                win32SoftwareUpdateResource.SetProtectedInfo("_id", newResource.Id);
                // The owner, creation date and creator come from the created record, so the
                // ResourceData built below carries the server's values.
                win32SoftwareUpdateResource.OwnerNSGUID = newResource.OwnerNSGUID;
                win32SoftwareUpdateResource.CreateDate = newResource.CreateDate;
                win32SoftwareUpdateResource.CreatedBy = newResource.CreatedBy;
            }
    
            // Built after the id is copied in, so ResourceGUID holds the new id that this method
            // returns at the end.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(win32SoftwareUpdateResource);
            // Holds one DataClassData for each class that will be sent. A class that is left out
            // is not part of this save.
            ArrayList resourceClassDatas = new ArrayList();
    
            // A single buffer reused across data classes, which is why DataProvider empties it
            // before filling it.
            ArrayList dataClassRows = new ArrayList();
            DataClassData dataClassData;
            
            // DataProvider is the only class here with many rows. A null array means that class is
            // not touched by this save.
            if (win32SoftwareUpdateResource.DataProvider != null) {
                if (isNewResource || win32SoftwareUpdateResource.IsDirty("DataProvider")) {
                    DataProvider[] dataProviderItems = win32SoftwareUpdateResource.DataProvider;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "DataProvider";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("DataProvider");
                    // Empties rows left over from earlier use of the shared buffer so they cannot
                    // leak into this class.
                    dataClassRows.Clear();
                    foreach (DataProvider dataProviderItem in dataProviderItems) {
                        // Null entries are skipped. For example, an array of a, null and b sends
                        // two rows.
                        if (dataProviderItem != null) {
                            dataClassRows.Add(dataProviderItem.MyDataRow);
                        }
                    }
                    // An empty array removes the class from the stored resource right away, before
                    // SaveResource runs, and the class is still added below with no rows. An array
                    // that holds only nulls has a length above zero, so it is sent with zero rows
                    // and is not removed.
                    if (dataProviderItems.Length == 0) {
                        service.RemoveDataClassFromResource(win32SoftwareUpdateResource.Id,dataClassData.DataClassGUID);
                    }
                    else {
                        // ToArray with a type copies the collected rows into a typed array. It
                        // throws InvalidCastException if any MyDataRow is not a DataClassRowData.
                        dataClassData.DataRows = (DataClassRowData[]) dataClassRows.ToArray(typeof(DataClassRowData));
                    }
                    resourceClassDatas.Add(dataClassData);
                }
            }
        
            // SoftwareImage holds a single row. It is sent only when the resource is new or the
            // class is dirty.
            if (win32SoftwareUpdateResource.SoftwareImage != null) {
                if (isNewResource || win32SoftwareUpdateResource.IsDirty("SoftwareImage")) {
                    SoftwareImage softwareImage = win32SoftwareUpdateResource.SoftwareImage;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "SoftwareImage";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareImage");
                    // The one row is taken from the object's MyDataRow, so changes count only if
                    // they were made on that row.
                    dataClassData.DataRows = new DataClassRowData[] { softwareImage.MyDataRow };
                    resourceClassDatas.Add(dataClassData);
                }
            }
        
            // Same single-row handling as SoftwareImage, keyed on the name
            // D_SoftwareUpdateCategory.
            if (win32SoftwareUpdateResource.D_SoftwareUpdateCategory != null) {
                if (isNewResource || win32SoftwareUpdateResource.IsDirty("D_SoftwareUpdateCategory")) {
                    D_SoftwareUpdateCategory d_SoftwareUpdateCategory = win32SoftwareUpdateResource.D_SoftwareUpdateCategory;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "D_SoftwareUpdateCategory";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("D_SoftwareUpdateCategory");
                    dataClassData.DataRows = new DataClassRowData[] { d_SoftwareUpdateCategory.MyDataRow };
                    resourceClassDatas.Add(dataClassData);
                }
            }
        
            // May be an empty array when nothing is new or dirty. SaveResource is still called in
            // that case, with the resource fields alone.
            resourceData.ClassData = (DataClassData[]) resourceClassDatas.ToArray(typeof(DataClassData));
    
            try
            {
                // Everything collected above goes to the server in this one call.
                service.SaveResource(resourceData);
            }
            catch (Exception e)
            {
                // Wraps any failure with the type name and Id and keeps the original as the inner
                // exception. For a new resource, the create call has already succeeded, so the Id
                // in the message is the new one.
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "Win32SoftwareUpdateResource", win32SoftwareUpdateResource.Id), e);
            }
    
            // Reached only after a successful save. On failure the dirty flags stay set, so a
            // retry sends the same classes again. For a resource created in the failed call, only
            // dirty classes are resent, because the retry no longer counts as new.
            win32SoftwareUpdateResource.ClearDirtyAttributes();
    
            // Gives the new id when the resource was created here, and the existing id otherwise.
            return resourceData.ResourceGUID;
        }
        
        /// <summary>
        /// Passes the resource's Id on to the ById overload, so a null resource throws before any
        /// service call.
        /// </summary>
        public void DeleteWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DeleteWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }
    
        /// <summary>
        /// Deletes by id through a single service call and does nothing to the caller's object.
        /// </summary>
        public void DeleteWin32SoftwareUpdateResourceById(Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            service.DeleteResource(win32SoftwareUpdateResourceId);
        }
        
        /// <summary>
        /// Passes the resource's Id on to the ById overload, which returns at most one package.
        /// </summary>
        public SoftwarePackage GetSoftwareUpdateCreatedSoftwarePackageForWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetSoftwareUpdateCreatedSoftwarePackageForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Treats the created-package relation as holding one package: the first associated package
        /// is returned, or null when none is linked.
        /// </summary>
        public SoftwarePackage GetSoftwareUpdateCreatedSoftwarePackageForWin32SoftwareUpdateResourceById(Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SoftwarePackage[] item = (SoftwarePackage[]) ServiceHelper.GetAssociatedResourcesForParent(win32SoftwareUpdateResourceId, "SoftwareUpdateCreatedSoftwarePackageForWin32SoftwareUpdateResource", Type.GetType("LorveTra.Win32SoftwareUpdateResource"), Type.GetType("LorveTra.SoftwarePackage"), nsName, token, useHttps);
            if (item.Length > 0)
            {
                return item[0];
            }
            return null;
        }
        
        public void ClearSoftwareUpdateCreatedSoftwarePackageForWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearSoftwareUpdateCreatedSoftwarePackageForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the link to the one package found by the Get. No call is made when nothing is
        /// linked.
        /// </summary>
        public void ClearSoftwareUpdateCreatedSoftwarePackageForWin32SoftwareUpdateResourceById(Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            SoftwarePackage item = this.GetSoftwareUpdateCreatedSoftwarePackageForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResourceId, nsName, token, useHttps);
            if (item != null) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateCreatedSoftwarePackageForWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, new Guid[] {item.Id});
            }
        }
        
        /// <summary>
        /// Reads Id from both arguments before delegating, so null inputs throw right away.
        /// </summary>
        public void SetSoftwareUpdateCreatedSoftwarePackageForWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, SoftwarePackage softwareUpdateCreatedSoftwarePackage, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetSoftwareUpdateCreatedSoftwarePackageForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, softwareUpdateCreatedSoftwarePackage.Id, nsName, token, useHttps);
        }
    
        /// <summary>
        /// Replaces the linked package. Clearing first keeps the relation down to the single
        /// package the Get expects.
        /// </summary>
        public void SetSoftwareUpdateCreatedSoftwarePackageForWin32SoftwareUpdateResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearSoftwareUpdateCreatedSoftwarePackageForWin32SoftwareUpdateResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateCreatedSoftwarePackageForWin32SoftwareUpdateResource"), parentId, new Guid[] {childId});
        }
        
        /// <summary>
        /// Passes the resource's Id on to the ById overload.
        /// </summary>
        public ServicePack[] GetSoftwareUpdateAppliesToServicePackForWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetSoftwareUpdateAppliesToServicePackForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns every service pack linked to the update resource, as an array.
        /// </summary>
        public ServicePack[] GetSoftwareUpdateAppliesToServicePackForWin32SoftwareUpdateResourceById(Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServicePack[]) ServiceHelper.GetAssociatedResourcesForParent(win32SoftwareUpdateResourceId, "SoftwareUpdateAppliesToServicePackForWin32SoftwareUpdateResource", Type.GetType("LorveTra.Win32SoftwareUpdateResource"), Type.GetType("LorveTra.ServicePack"), nsName, token, useHttps);
        }
        
        public void ClearSoftwareUpdateAppliesToServicePackForWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearSoftwareUpdateAppliesToServicePackForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads all linked service packs and unlinks them in one call. Nothing is sent when none
        /// are linked.
        /// </summary>
        public void ClearSoftwareUpdateAppliesToServicePackForWin32SoftwareUpdateResourceById(Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServicePack[] items = this.GetSoftwareUpdateAppliesToServicePackForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResourceId, nsName, token, useHttps);
            if (items != null && items.Length > 0) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateAppliesToServicePackForWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, ServiceHelper.BuildGuidsFromResources(items));
            }
        }
        
        /// <summary>
        /// Unlinks only the service packs passed in, by their ids, without reading what is linked.
        /// </summary>
        public void RemoveSoftwareUpdateAppliesToServicePackForWin32SoftwareUpdateResource(ServicePack[] softwareUpdateAppliesToServicePack, Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveSoftwareUpdateAppliesToServicePackForWin32SoftwareUpdateResourceById(ServiceHelper.BuildGuidsFromResources(softwareUpdateAppliesToServicePack), win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }
    
        /// <summary>
        /// A null or empty id array makes no break call.
        /// </summary>
        public void RemoveSoftwareUpdateAppliesToServicePackForWin32SoftwareUpdateResourceById(Guid[] softwareUpdateAppliesToServicePackIds, Guid win32SoftwareUpdateResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (softwareUpdateAppliesToServicePackIds != null && softwareUpdateAppliesToServicePackIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateAppliesToServicePackForWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, softwareUpdateAppliesToServicePackIds);
            }
        }
    
        /// <summary>
        /// Takes one service pack. Through the ById overload, it replaces every linked service pack
        /// with this one.
        /// </summary>
        public void SetSoftwareUpdateAppliesToServicePackForWin32SoftwareUpdateResource(Win32SoftwareUpdateResource win32SoftwareUpdateResource, ServicePack softwareUpdateAppliesToServicePack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetSoftwareUpdateAppliesToServicePackForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, softwareUpdateAppliesToServicePack.Id, nsName, token, useHttps);
        }
    
        /// <summary>
        /// Clear-then-form replaces the list. Because the two steps are separate service calls, a
        /// failed FormAssociation leaves no service pack linked.
        /// </summary>
        public void SetSoftwareUpdateAppliesToServicePackForWin32SoftwareUpdateResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearSoftwareUpdateAppliesToServicePackForWin32SoftwareUpdateResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateAppliesToServicePackForWin32SoftwareUpdateResource"), parentId, new Guid[] {childId});
        }
    }
}
