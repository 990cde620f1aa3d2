/*
 * Wraps a remote resource-model service so callers can load, save and delete
 * Win32SoftwareInstallationFileResource records and manage the named associations that hang off
 * them and off Warranty. Each public method takes the namespace name, security token and HTTPS
 * flag and passes them to ServiceHelper.GetService or other ServiceHelper calls, so every call
 * reaches the service on its own with no state kept between calls. Each association has a Get,
 * Clear and Set family; the many-valued ones also have Remove. Set always clears before it forms
 * the new link, so a Set leaves exactly one associated child. The overloads taking objects only
 * read their Id and forward to the ById form, so a null object argument throws before any remote
 * call.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.Resources;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra {
    public partial class ResourceService {
        /// <summary>
        /// Reads the single-valued IsUpgradableForWarranty link by asking ServiceHelper for all
        /// InventoryRule children of the warranty under that association name. The two Type.GetType
        /// calls use names without an assembly, which .NET resolves only against the calling
        /// assembly and the core library, so the Warranty and InventoryRule types must live
        /// alongside this code.
        /// </summary>
        public InventoryRule GetIsUpgradableForWarrantyById(global::System.Guid warrantyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            InventoryRule[] rels = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(warrantyId, "IsUpgradableForWarranty", global::System.Type.GetType(@"LorveTra.Warranty"), global::System.Type.GetType(@"LorveTra.InventoryRule"), nsName, token, useHttps)));
            // A zero-length result means no link, and the method returns null. If the service
            // holds several links under this name, only the first element is returned, so callers
            // never see the rest.
            if ((rels.Length > 0)) {
                return rels[0];
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Forwards the warranty's Id, so an unsaved warranty whose Id is still Guid.Empty is
        /// looked up under that empty Id.
        /// </summary>
        public void ClearIsUpgradableForWarranty(Warranty warranty, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearIsUpgradableForWarrantyById(warranty.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes whatever InventoryRule is currently linked, if any; with no link it does nothing
        /// past the lookup.
        /// </summary>
        public void ClearIsUpgradableForWarrantyById(global::System.Guid warrantyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            // The current child has to be fetched first because BreakAssociation needs the child
            // Ids, and this relation stores no child Id locally. This makes a second remote call
            // besides the proxy obtained above.
            InventoryRule dest = this.GetIsUpgradableForWarrantyById(warrantyId, nsName, token, useHttps);
            if ((dest != null)) {
                // The association Guid comes from EnumHelper using the same name string as the
                // lookup in GetIsUpgradableForWarrantyById, so the two strings must stay identical
                // or the clear would target a different relation from the one just read.
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWarranty"), warrantyId, new global::System.Guid[] {
                            dest.Id});
            }
        }
        
        /// <summary>
        /// Both objects are dereferenced for their Id, so both must be non-null.
        /// </summary>
        public void SetIsUpgradableForWarranty(Warranty warranty, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetIsUpgradableForWarrantyById(warranty.Id, isUpgradable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the link rather than adding to it: the clear runs first, then the new
        /// association is formed, so at most one InventoryRule stays linked for this relation.
        /// </summary>
        public void SetIsUpgradableForWarrantyById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear runs its own lookup and break before the form below. If FormAssociation then
            // throws, the earlier link is already broken and the warranty is left with none.
            this.ClearIsUpgradableForWarrantyById(parentId, nsName, token, useHttps);
            // The child goes in as a one-element array because FormAssociation takes a list of
            // child Ids for the given parent and association Guid.
            svc.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWarranty"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Many-valued relation: returns the whole array of InventoryRule children instead of a
        /// single element.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForWarranty(Warranty warranty, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetDefaultPackagePolicyForWarrantyById(warranty.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// The service result is cast straight to InventoryRule[]; the cast holds only if
        /// ServiceHelper builds an array of that exact element type from the type handed in.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForWarrantyById(global::System.Guid warrantyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(warrantyId, "DefaultPackagePolicyForWarranty", global::System.Type.GetType(@"LorveTra.Warranty"), global::System.Type.GetType(@"LorveTra.InventoryRule"), nsName, token, useHttps)));
        }
        
        public void ClearDefaultPackagePolicyForWarranty(Warranty warranty, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearDefaultPackagePolicyForWarrantyById(warranty.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks every current DefaultPackagePolicyForWarranty link in one BreakAssociation call,
        /// using the Ids gathered from a fresh lookup.
        /// </summary>
        public void ClearDefaultPackagePolicyForWarrantyById(global::System.Guid warrantyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] dests = this.GetDefaultPackagePolicyForWarrantyById(warrantyId, nsName, token, useHttps);
            // Both null and empty results skip the remote break, so clearing a warranty with no
            // policies costs only the lookup.
            if (((dests != null) 
                        && (dests.Length > 0))) {
                // BuildGuidsFromResources turns the fetched resources into their Ids, so a lookup
                // of, say, three rules leads to one call with three Guids.
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWarranty"), warrantyId, ServiceHelper.BuildGuidsFromResources(dests));
            }
        }
        
        /// <summary>
        /// The resource array is turned into Ids before the ById overload sees it, so the
        /// null-or-empty guard there applies only to what BuildGuidsFromResources returns.
        /// </summary>
        public void RemoveDefaultPackagePolicyForWarranty(InventoryRule[] defaultPackagePolicy, Warranty warranty, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveDefaultPackagePolicyForWarrantyById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), warranty.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the listed links, leaving any other policies on the warranty in place,
        /// unlike Clear, which removes all of them.
        /// </summary>
        public void RemoveDefaultPackagePolicyForWarrantyById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid warrantyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty Id array makes the method a no-op, and no BreakAssociation request
            // is sent.
            if (((defaultPackagePolicyIds != null) 
                        && (defaultPackagePolicyIds.Length > 0))) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWarranty"), warrantyId, defaultPackagePolicyIds);
            }
        }
        
        /// <summary>
        /// Both objects are dereferenced for their Id, so both must be non-null.
        /// </summary>
        public void SetDefaultPackagePolicyForWarranty(Warranty warranty, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetDefaultPackagePolicyForWarrantyById(warranty.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Even though this relation can hold many children, Set clears all existing ones first, so
        /// after it returns the warranty has only this one policy linked. Keeping the others would
        /// need a different path than this method.
        /// </summary>
        public void SetDefaultPackagePolicyForWarrantyById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing runs before forming; if FormAssociation fails, every earlier policy link is
            // already gone.
            this.ClearDefaultPackagePolicyForWarrantyById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWarranty"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Fetches the given Ids in one request. fetchDataWith picks which data classes the helper
        /// loads for each resource, and the result is cast to the concrete array type.
        /// </summary>
        public Win32SoftwareInstallationFileResource[] GetWin32SoftwareInstallationFileResourceByIds(global::System.Guid[] ids, Win32SoftwareInstallationFileResourceDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((Win32SoftwareInstallationFileResource[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType(@"LorveTra.Win32SoftwareInstallationFileResource"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Same loading path as the by-Id fetch, but asks for every resource of this type, so the
        /// result size depends entirely on what the service holds.
        /// </summary>
        public Win32SoftwareInstallationFileResource[] GetAllWin32SoftwareInstallationFileResources(Win32SoftwareInstallationFileResourceDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((Win32SoftwareInstallationFileResource[])(ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType(@"LorveTra.Win32SoftwareInstallationFileResource"), fetchDataWith, nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Saves a resource and returns its Guid. An Id of Guid.Empty marks a resource that has
        /// never been stored: the server record is created first, then the full data is saved. Any
        /// other Id is saved straight to the existing record.
        /// </summary>
        public global::System.Guid SaveWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            bool isNew = false;
            // Guid.Empty is the only marker of a new resource; an object carrying any other Id,
            // even one the server has never seen, goes straight to SaveResource.
            if (win32SoftwareInstallationFileResource.Id.Equals(global::System.Guid.Empty)) {
                isNew = true;
                // CreateResource registers a new record on the server from only the name and
                // description; the remaining fields reach the server through the SaveResource call
                // below.
                Win32SoftwareInstallationFileResource newResource = ((Win32SoftwareInstallationFileResource)(ServiceHelper.CreateResource(win32SoftwareInstallationFileResource.Name, win32SoftwareInstallationFileResource.Description, global::System.Type.GetType(@"LorveTra.Win32SoftwareInstallationFileResource"), nsName, token, useHttps)));
                // The Id has no public setter here, so SetProtectedInfo writes the server-assigned
                // value into the caller's own object. From this point the caller's instance refers
                // to the new record, which a second Save call relies on to avoid creating a
                // duplicate.
                win32SoftwareInstallationFileResource.SetProtectedInfo("_id", newResource.Id);
                // Owner namespace, creation date and creator are copied from the server's record,
                // so the caller's object matches what the service assigned instead of its own
                // values.
                win32SoftwareInstallationFileResource.OwnerNSGUID = newResource.OwnerNSGUID;
                win32SoftwareInstallationFileResource.CreateDate = newResource.CreateDate;
                win32SoftwareInstallationFileResource.CreatedBy = newResource.CreatedBy;
            }
            // The data is built after the Id and creation fields are copied, so a new resource is
            // saved under its server-assigned Guid.
            ResourceData rd = ServiceHelper.CreateResourceDataFromResource(win32SoftwareInstallationFileResource);
            global::System.Collections.ArrayList serviceDataClasses = new global::System.Collections.ArrayList();
            global::System.Collections.ArrayList lookupClasses = new global::System.Collections.ArrayList();
            rd.ClassData = ((DataClassData[])(serviceDataClasses.ToArray(typeof(DataClassData))));
            // Any failure of the remote save is caught and rethrown so the message names the
            // resource type and Id, with the original exception kept as the inner exception.
            try {
                svc.SaveResource(rd);
            }
            catch (global::System.Exception ex) {
                // For a new resource the Id in this message is already the one assigned by
                // CreateResource, so a failed save after a successful create names a record that
                // exists on the server.
                throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "Win32SoftwareInstallationFileResource", win32SoftwareInstallationFileResource.Id), ex);
            }
            // Dirty flags are cleared only after SaveResource succeeds; when it throws, control
            // never reaches here and the object still reports its unsaved changes.
            win32SoftwareInstallationFileResource.ClearDirtyAttributes();
            if (isNew) {
                isNew = true;
                DataClassData securityData = new DataClassData();
            }
            // The Guid comes from the ResourceData that was sent, so a new resource returns the Id
            // assigned during creation and an existing one returns its own Id.
            return rd.ResourceGUID;
        }
        
        /// <summary>
        /// Forwards the resource's Id; only the Id is used, so the rest of the object plays no part
        /// in the delete.
        /// </summary>
        public void DeleteWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.DeleteWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Deletes by Guid with no lookup first. Any check that the Id exists, or cleanup of its
        /// associations, is left to the service.
        /// </summary>
        public void DeleteWin32SoftwareInstallationFileResourceById(global::System.Guid win32SoftwareInstallationFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            svc.DeleteResource(win32SoftwareInstallationFileResourceId);
        }
        
        /// <summary>
        /// Reads the resource's Id and delegates to the ById form; the object must be non-null.
        /// </summary>
        public SoftwareInstallationType GetSoftwareInstallationTypeForWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetSoftwareInstallationTypeForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Single-valued link: returns the first SoftwareInstallationType associated with the
        /// resource, or null when the lookup yields no element.
        /// </summary>
        public SoftwareInstallationType GetSoftwareInstallationTypeForWin32SoftwareInstallationFileResourceById(global::System.Guid win32SoftwareInstallationFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            SoftwareInstallationType[] rels = ((SoftwareInstallationType[])(ServiceHelper.GetAssociatedResourcesForParent(win32SoftwareInstallationFileResourceId, "SoftwareInstallationTypeForWin32SoftwareInstallationFileResource", global::System.Type.GetType(@"LorveTra.Win32SoftwareInstallationFileResource"), global::System.Type.GetType(@"LorveTra.SoftwareInstallationType"), nsName, token, useHttps)));
            if ((rels.Length > 0)) {
                return rels[0];
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Forwards to the ById form; the object must be non-null.
        /// </summary>
        public void ClearSoftwareInstallationTypeForWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearSoftwareInstallationTypeForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Looks up the current installation type, then breaks that one link. The name string here
        /// must match the one in the Get method so the Guid refers to the same relation.
        /// </summary>
        public void ClearSoftwareInstallationTypeForWin32SoftwareInstallationFileResourceById(global::System.Guid win32SoftwareInstallationFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            SoftwareInstallationType dest = this.GetSoftwareInstallationTypeForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResourceId, nsName, token, useHttps);
            if ((dest != null)) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForWin32SoftwareInstallationFileResource"), win32SoftwareInstallationFileResourceId, new global::System.Guid[] {
                            dest.Id});
            }
        }
        
        /// <summary>
        /// Both objects are dereferenced for their Id, so both must be non-null.
        /// </summary>
        public void SetSoftwareInstallationTypeForWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, SoftwareInstallationType softwareInstallationType, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetSoftwareInstallationTypeForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResource.Id, softwareInstallationType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces any existing installation type: after the clear and the form, the resource
        /// points at this child alone.
        /// </summary>
        public void SetSoftwareInstallationTypeForWin32SoftwareInstallationFileResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first keeps at most one type linked. If FormAssociation fails afterwards,
            // the resource is left with none.
            this.ClearSoftwareInstallationTypeForWin32SoftwareInstallationFileResourceById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForWin32SoftwareInstallationFileResource"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Forwards to the ById form; the object must be non-null.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetServiceDeskChangesAffectingResourceForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Many-valued link: returns every ServiceDeskChange associated with the resource under
        /// this name.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWin32SoftwareInstallationFileResourceById(global::System.Guid win32SoftwareInstallationFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(win32SoftwareInstallationFileResourceId, "ServiceDeskChangesAffectingResourceForWin32SoftwareInstallationFileResource", global::System.Type.GetType(@"LorveTra.Win32SoftwareInstallationFileResource"), global::System.Type.GetType(@"LorveTra.ServiceDeskChange"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Forwards to the ById form; the object must be non-null.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearServiceDeskChangesAffectingResourceForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Fetches all linked changes and breaks them together in one call. A null or empty result
        /// skips the remote break.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForWin32SoftwareInstallationFileResourceById(global::System.Guid win32SoftwareInstallationFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] dests = this.GetServiceDeskChangesAffectingResourceForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResourceId, nsName, token, useHttps);
            if (((dests != null) 
                        && (dests.Length > 0))) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWin32SoftwareInstallationFileResource"), win32SoftwareInstallationFileResourceId, ServiceHelper.BuildGuidsFromResources(dests));
            }
        }
        
        /// <summary>
        /// The change objects are reduced to their Ids before the ById overload checks for null or
        /// empty.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForWin32SoftwareInstallationFileResource(ServiceDeskChange[] serviceDeskChangesAffectingResource, Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveServiceDeskChangesAffectingResourceForWin32SoftwareInstallationFileResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), win32SoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the given change links and does nothing when the Id array is null or empty;
        /// any other links on the resource stay.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForWin32SoftwareInstallationFileResourceById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid win32SoftwareInstallationFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            if (((serviceDeskChangesAffectingResourceIds != null) 
                        && (serviceDeskChangesAffectingResourceIds.Length > 0))) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWin32SoftwareInstallationFileResource"), win32SoftwareInstallationFileResourceId, serviceDeskChangesAffectingResourceIds);
            }
        }
        
        /// <summary>
        /// Both objects are dereferenced for their Id, so both must be non-null.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetServiceDeskChangesAffectingResourceForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResource.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears every linked change before forming this one, so Set leaves a single
        /// ServiceDeskChange linked rather than adding to the existing set.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForWin32SoftwareInstallationFileResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            // With, say, three changes already linked, this breaks all three, and the form below
            // then adds one, leaving a count of one.
            this.ClearServiceDeskChangesAffectingResourceForWin32SoftwareInstallationFileResourceById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWin32SoftwareInstallationFileResource"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Forwards to the ById form; the object must be non-null.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetServiceDeskProblemsForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Many-valued link: returns every ServiceDeskProblem associated with the resource.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForWin32SoftwareInstallationFileResourceById(global::System.Guid win32SoftwareInstallationFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(win32SoftwareInstallationFileResourceId, "ServiceDeskProblemsForWin32SoftwareInstallationFileResource", global::System.Type.GetType(@"LorveTra.Win32SoftwareInstallationFileResource"), global::System.Type.GetType(@"LorveTra.ServiceDeskProblem"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Forwards to the ById form; the object must be non-null.
        /// </summary>
        public void ClearServiceDeskProblemsForWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearServiceDeskProblemsForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks all current problem links in one request after a fresh lookup. Nothing is sent
        /// when none are found.
        /// </summary>
        public void ClearServiceDeskProblemsForWin32SoftwareInstallationFileResourceById(global::System.Guid win32SoftwareInstallationFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] dests = this.GetServiceDeskProblemsForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResourceId, nsName, token, useHttps);
            if (((dests != null) 
                        && (dests.Length > 0))) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWin32SoftwareInstallationFileResource"), win32SoftwareInstallationFileResourceId, ServiceHelper.BuildGuidsFromResources(dests));
            }
        }
        
        /// <summary>
        /// The problem objects are turned into Ids before the ById overload applies its
        /// null-or-empty check.
        /// </summary>
        public void RemoveServiceDeskProblemsForWin32SoftwareInstallationFileResource(ServiceDeskProblem[] serviceDeskProblems, Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveServiceDeskProblemsForWin32SoftwareInstallationFileResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), win32SoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes only the listed problem links. A null or empty array sends nothing.
        /// </summary>
        public void RemoveServiceDeskProblemsForWin32SoftwareInstallationFileResourceById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid win32SoftwareInstallationFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            if (((serviceDeskProblemsIds != null) 
                        && (serviceDeskProblemsIds.Length > 0))) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWin32SoftwareInstallationFileResource"), win32SoftwareInstallationFileResourceId, serviceDeskProblemsIds);
            }
        }
        
        /// <summary>
        /// Both objects are dereferenced for their Id, so both must be non-null.
        /// </summary>
        public void SetServiceDeskProblemsForWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetServiceDeskProblemsForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResource.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Like the other Set methods, this wipes all existing problem links before forming one, so
        /// the resource ends with this problem alone.
        /// </summary>
        public void SetServiceDeskProblemsForWin32SoftwareInstallationFileResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskProblemsForWin32SoftwareInstallationFileResourceById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWin32SoftwareInstallationFileResource"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Forwards to the ById form; the object must be non-null.
        /// </summary>
        public InventoryRule GetIsInstalledForWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetIsInstalledForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Single-valued InventoryRule link: the first result is returned, or null when the lookup
        /// yields no element.
        /// </summary>
        public InventoryRule GetIsInstalledForWin32SoftwareInstallationFileResourceById(global::System.Guid win32SoftwareInstallationFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            InventoryRule[] rels = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(win32SoftwareInstallationFileResourceId, "IsInstalledForWin32SoftwareInstallationFileResource", global::System.Type.GetType(@"LorveTra.Win32SoftwareInstallationFileResource"), global::System.Type.GetType(@"LorveTra.InventoryRule"), nsName, token, useHttps)));
            if ((rels.Length > 0)) {
                return rels[0];
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Forwards to the ById form; the object must be non-null.
        /// </summary>
        public void ClearIsInstalledForWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearIsInstalledForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the one linked rule, if there is one. The association name must match the lookup
        /// string in the Get method above.
        /// </summary>
        public void ClearIsInstalledForWin32SoftwareInstallationFileResourceById(global::System.Guid win32SoftwareInstallationFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule dest = this.GetIsInstalledForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResourceId, nsName, token, useHttps);
            if ((dest != null)) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWin32SoftwareInstallationFileResource"), win32SoftwareInstallationFileResourceId, new global::System.Guid[] {
                            dest.Id});
            }
        }
        
        /// <summary>
        /// Both objects are dereferenced for their Id, so both must be non-null.
        /// </summary>
        public void SetIsInstalledForWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetIsInstalledForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResource.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears any linked rule and then forms the new link, so the resource keeps at most one
        /// rule under IsInstalled.
        /// </summary>
        public void SetIsInstalledForWin32SoftwareInstallationFileResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsInstalledForWin32SoftwareInstallationFileResourceById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWin32SoftwareInstallationFileResource"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Forwards to the ById form; the object must be non-null.
        /// </summary>
        public InventoryRule GetIsApplicableForWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetIsApplicableForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same single-valued pattern as IsInstalled, under a separate association name, so the two
        /// rules linked to one resource are kept apart.
        /// </summary>
        public InventoryRule GetIsApplicableForWin32SoftwareInstallationFileResourceById(global::System.Guid win32SoftwareInstallationFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            InventoryRule[] rels = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(win32SoftwareInstallationFileResourceId, "IsApplicableForWin32SoftwareInstallationFileResource", global::System.Type.GetType(@"LorveTra.Win32SoftwareInstallationFileResource"), global::System.Type.GetType(@"LorveTra.InventoryRule"), nsName, token, useHttps)));
            if ((rels.Length > 0)) {
                return rels[0];
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Forwards to the ById form; the object must be non-null.
        /// </summary>
        public void ClearIsApplicableForWin32SoftwareInstallationFileResource(Win32SoftwareInstallationFileResource win32SoftwareInstallationFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearIsApplicableForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Looks up the current applicability rule and breaks only that link; a resource with none
        /// is left untouched.
        /// </summary>
        public void ClearIsApplicableForWin32SoftwareInstallationFileResourceById(global::System.Guid win32SoftwareInstallationFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule dest = this.GetIsApplicableForWin32SoftwareInstallationFileResourceById(win32SoftwareInstallationFileResourceId, nsName, token, useHttps);
            if ((dest != null)) {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWin32SoftwareInstallationFileResource"), win32SoftwareInstallationFileResourceId, new global::System.Guid[] {
                            dest.Id});
            }
        }
    }
}
