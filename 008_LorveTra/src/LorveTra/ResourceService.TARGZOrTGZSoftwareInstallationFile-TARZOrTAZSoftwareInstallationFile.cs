/*
 * Adds remote operations for TARZOrTAZSoftwareInstallationFile resources to the partial
 * ResourceService class: fetching, saving and deleting them, and reading or changing their links
 * to installation types, service desk records and inventory rules. It also holds the remove and
 * set operations for the DefaultPackagePolicy link of a TARGZOrTGZSoftwareInstallationFile. Each
 * remote step opens a ResourceModelService proxy through ServiceHelper.GetService, using the
 * caller's nsName, token and useHttps. Relationships are named by a string, which EnumHelper turns
 * into a GUID. The overloads that take objects only read Id values and pass them to their ById
 * twins, which make the calls. Set methods call the matching Clear before forming the new link, so
 * the given child replaces whatever was linked under that relationship.
 */
using System;
using System.Collections;
using JalteZa.Components.Default;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// ResourceService
    /// </summary>
    public partial class ResourceService {
        #region DefaultPackagePolicyForTARGZOrTGZSoftwareInstallationFile
        /// <summary>
        /// Remove DefaultPackagePolicies from TARGZOrTGZSoftwareInstallationFile
        /// </summary>
        public void RemoveDefaultPackagePolicyForTARGZOrTGZSoftwareInstallationFile(InventoryRule[] defaultPackagePolicy, TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Converts the policy objects to their GUIDs with
            // ServiceHelper.BuildGuidsFromResources and forwards them. Note the parameter order:
            // the children come first and the parent file second, which is the reverse of the Set
            // overloads. A null file throws a NullReferenceException when its Id is read, before
            // any remote call is made.
            RemoveDefaultPackagePolicyForTARGZOrTGZSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), tARGZOrTGZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Remove DefaultPackagePolicies from TARGZOrTGZSoftwareInstallationFile
        /// </summary>
        public void RemoveDefaultPackagePolicyForTARGZOrTGZSoftwareInstallationFileById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid tARGZOrTGZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is obtained before the emptiness check. A call with no ids still opens a
            // proxy but sends nothing through it.
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            
            // A null array or a zero-length array skips the remote call entirely. For example,
            // passing new Guid[0] returns without error and changes nothing.
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) {
                // Breaks only the listed child links. Other policies linked to the same file stay
                // in place. The relationship GUID is looked up from its name string, so this
                // string must match the relationship name exactly, character for character.
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForTARGZOrTGZSoftwareInstallationFile"), tARGZOrTGZSoftwareInstallationFileId, defaultPackagePolicyIds);
            }
        }
        
        /// <summary>
        /// Set DefaultPackagePolicy for TARGZOrTGZSoftwareInstallationFile
        /// </summary>
        public void SetDefaultPackagePolicyForTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Here the parent file comes first and the policy second. Both objects are
            // dereferenced for their Id, so neither may be null.
            SetDefaultPackagePolicyForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFile.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Set DefaultPackagePolicy for TARGZOrTGZSoftwareInstallationFile
        /// </summary>
        public void SetDefaultPackagePolicyForTARGZOrTGZSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is opened before the clear step, but it is used only for FormAssociation
            // afterwards.
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            // Removes the existing DefaultPackagePolicy link first. Because of this, the new child
            // replaces the old one instead of being added beside it.
            ClearDefaultPackagePolicyForTARGZOrTGZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            // Links the single child GUID under the same relationship name that the removal code
            // in this region uses. The Remove, Clear and Set methods only stay consistent while
            // all of them use the identical string.
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForTARGZOrTGZSoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
        }
        #endregion
        
        #region TARZOrTAZSoftwareInstallationFile
        /// <summary>
        /// Get TARZOrTAZSoftwareInstallationFiles by ids
        /// </summary>
        public TARZOrTAZSoftwareInstallationFile[] GetTARZOrTAZSoftwareInstallationFileByIds(global::System.Guid[] ids, TARZOrTAZSoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // ServiceHelper.GetResourcesById loads the resources for the given ids. fetchDataWith
            // selects which data classes to load with them. Type.GetType resolves the class by its
            // namespace-qualified name, which returns null if the class or the namespace is
            // renamed. The result is cast to the typed array, so the helper must return an array
            // of exactly that element type for the cast to succeed.
            return (TARZOrTAZSoftwareInstallationFile[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("LorveTra.TARZOrTAZSoftwareInstallationFile"), nsName, token, useHttps);
        }

        /// <summary>
        /// Get all TARZOrTAZSoftwareInstallationFiles
        /// </summary>
        public TARZOrTAZSoftwareInstallationFile[] GetAllTARZOrTAZSoftwareInstallationFiles(TARZOrTAZSoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Same pattern as the by-id lookup, but it asks for every resource of the type instead
            // of a list of ids. The type name string and the cast carry the same conditions as
            // above.
            return (TARZOrTAZSoftwareInstallationFile[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.TARZOrTAZSoftwareInstallationFile"), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Save TARZOrTAZSoftwareInstallationFile
        /// This method will save the TARZOrTAZSoftwareInstallationFile and return the new resource guid.
        /// The returned guid should be assigned to the original TARZOrTAZSoftwareInstallationFile below the covers.  This is necessary 
        /// to properly propagate this information back to the user.  Please do not remove or attempt to circumvent
        /// this behavior.
        /// This method is intended to return the new resource id because the original object that was passed in may 
        /// contain a default id. Client code should base its behavior on the ID returned here when making service calls
        /// after calling save.
        /// </summary>
        public global::System.Guid SaveTARZOrTAZSoftwareInstallationFile(TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The proxy is opened up front but used only for the final SaveResource call. Creating
            // a new resource goes through ServiceHelper instead.
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            // An Id equal to Guid.Empty marks an object that has not yet been stored, so a
            // server-side resource is created first. Any other Id skips creation and goes straight
            // to the save below. For example, a freshly constructed object with a default Id gets
            // created and then saved, while a fetched object is only saved.
            if (tARZOrTAZSoftwareInstallationFile.Id.Equals(global::System.Guid.Empty))
            {
                // create resource
                TARZOrTAZSoftwareInstallationFile newResource = (TARZOrTAZSoftwareInstallationFile)ServiceHelper.CreateResource(tARZOrTAZSoftwareInstallationFile.Name, tARZOrTAZSoftwareInstallationFile.Description, global::System.Type.GetType("LorveTra.TARZOrTAZSoftwareInstallationFile"), nsName, token, useHttps);
                
                // set automatic fields that we got back from resource creation
                tARZOrTAZSoftwareInstallationFile.SetProtectedInfo("_id", newResource.Id);
                // Copies the fields that the server filled in during creation back onto the
                // caller's object. This makes the later save send them and keeps the caller's
                // object current.
                tARZOrTAZSoftwareInstallationFile.OwnerNSGUID = newResource.OwnerNSGUID;
                // Creation date is taken from the created resource rather than the caller's value.
                tARZOrTAZSoftwareInstallationFile.CreateDate = newResource.CreateDate;
                // Creator is taken from the created resource as well.
                tARZOrTAZSoftwareInstallationFile.CreatedBy = newResource.CreatedBy;
            }
            
            // copy data from resource to ResourceData
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(tARZOrTAZSoftwareInstallationFile);
            
            // No entries are added to this list. It is converted to an array right away.
            ArrayList dataClasses = new ArrayList();
            
            // ArrayList.ToArray(typeof(DataClassData)) returns a typed DataClassData array. Since
            // nothing was added, ClassData becomes a zero-length array.
            resourceData.ClassData = (DataClassData[])dataClasses.ToArray(typeof(DataClassData));
            
            // finally save the resource
            try
            {
				// Sends the assembled ResourceData, with its fields copied from the object by
				// ServiceHelper.CreateResourceDataFromResource, to the service. This covers both a
				// newly created resource and an existing one.
				proxy.SaveResource(resourceData);
			} 
			catch(Exception e)
			{
				// Wraps any failure in a new Exception that names the resource type and the
				// object's current Id. The original exception is kept as InnerException. Because
				// this rethrows, the dirty-flag clearing after the try block runs only when the
				// save succeeded.
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "TARZOrTAZSoftwareInstallationFile", tARZOrTAZSoftwareInstallationFile.Id), e);
			}
            
            
            // clear dirty attributes on input to clear the attribute's dirty flags so that it will not update again.
            tARZOrTAZSoftwareInstallationFile.ClearDirtyAttributes();

            // Returns the GUID carried in resourceData, which was built from the object after any
            // creation step. Callers should use this value for later service calls rather than an
            // Id they held before saving.
            return resourceData.ResourceGUID;
        }

        /// <summary>
        /// Delete a TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void DeleteTARZOrTAZSoftwareInstallationFile(TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Reads the Id from the object and forwards it. A null argument throws before any
            // proxy is opened.
            DeleteTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Delete a TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void DeleteTARZOrTAZSoftwareInstallationFileById(global::System.Guid tARZOrTAZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Opens a proxy for this one call. Nothing is looked up first, so the Id is sent as
            // given.
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Deletes by Id alone, with no type check. Any links the resource has are not touched
            // by this code before the delete.
            proxy.DeleteResource(tARZOrTAZSoftwareInstallationFileId);
        }
        #endregion
        
        #region SoftwareInstallationTypeForTARZOrTAZSoftwareInstallationFile
        /// <summary>
        /// Get SoftwareInstallationType for TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public SoftwareInstallationType GetSoftwareInstallationTypeForTARZOrTAZSoftwareInstallationFile(TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards the object's Id. The result is either a single SoftwareInstallationType or
            // null.
            return GetSoftwareInstallationTypeForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Get SoftwareInstallationType for TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public SoftwareInstallationType GetSoftwareInstallationTypeForTARZOrTAZSoftwareInstallationFileById(global::System.Guid tARZOrTAZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // ServiceHelper.GetAssociatedResourcesForParent fetches every SoftwareInstallationType
            // linked to the file under the named relationship. It receives both the parent type
            // and the child type, so the returned array can be cast to SoftwareInstallationType[].
            SoftwareInstallationType[] linkedItems = (SoftwareInstallationType[])ServiceHelper.GetAssociatedResourcesForParent(tARZOrTAZSoftwareInstallationFileId, "SoftwareInstallationTypeForTARZOrTAZSoftwareInstallationFile", global::System.Type.GetType("LorveTra.TARZOrTAZSoftwareInstallationFile"), global::System.Type.GetType("LorveTra.SoftwareInstallationType"), nsName, token, useHttps);
            
            // Treats the relationship as single-valued. When one or more items come back, only the
            // first one counts.
            if (linkedItems.Length > 0) {
                // If several items are linked, the one at index 0 is returned and the rest are
                // ignored. For example, an array of two installation types yields the first.
                return linkedItems[0];
            }
            
            // A zero-length result yields null, so callers must check for null before using the
            // type.
            return null;
        }
        
        /// <summary>
        /// Clear SoftwareInstallationType from TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void ClearSoftwareInstallationTypeForTARZOrTAZSoftwareInstallationFile(TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards the object's Id to the ById clear, which does its own lookup.
            ClearSoftwareInstallationTypeForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clear SoftwareInstallationType from TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void ClearSoftwareInstallationTypeForTARZOrTAZSoftwareInstallationFileById(global::System.Guid tARZOrTAZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is opened before the lookup, but it is only used if a linked item is
            // found.
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            // Reuses the Get method above, so this clear costs a lookup round trip before the
            // break. It also sees only the first linked item.
            SoftwareInstallationType linkedItem = GetSoftwareInstallationTypeForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFileId, nsName, token, useHttps);
            // With no linked type, nothing is sent. Clearing a file that has no type is a quiet
            // no-op.
            if (linkedItem != null) {
                // Breaks the link to the one item found, by its Id. If more than one were linked,
                // only the first would be unlinked by this call.
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForTARZOrTAZSoftwareInstallationFile"), tARZOrTAZSoftwareInstallationFileId, new global::System.Guid[] { linkedItem.Id });
            }
        }
        
        /// <summary>
        /// Set SoftwareInstallationType for TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void SetSoftwareInstallationTypeForTARZOrTAZSoftwareInstallationFile(TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, SoftwareInstallationType softwareInstallationType, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Dereferences both objects for their Id. The parent file comes first, then the
            // installation type.
            SetSoftwareInstallationTypeForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFile.Id, softwareInstallationType.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Set SoftwareInstallationType for TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void SetSoftwareInstallationTypeForTARZOrTAZSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is opened first but used only for FormAssociation.
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first keeps this relationship at one linked type. Without this step, Get
            // could return an older link instead of the new one.
            ClearSoftwareInstallationTypeForTARZOrTAZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            // Forms the new link with a one-element GUID array holding the child Id.
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForTARZOrTAZSoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
        }
        #endregion
        
        #region ServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFile
        /// <summary>
        /// Get ServiceDeskChanges (by relationship ServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFile) for TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFile(TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards the file's Id. Unlike the single-valued getters, this returns the whole
            // array of linked changes.
            return GetServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Get ServiceDeskChanges (by relationship ServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFile) for TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFileById(global::System.Guid tARZOrTAZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Returns every ServiceDeskChange linked under this relationship, cast to the typed
            // array. No element is filtered or picked out.
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(tARZOrTAZSoftwareInstallationFileId, "ServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFile", global::System.Type.GetType("LorveTra.TARZOrTAZSoftwareInstallationFile"), global::System.Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear ServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFile from TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFile(TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards the Id. The ById version looks up the current links before breaking them.
            ClearServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clear ServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFile from TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFileById(global::System.Guid tARZOrTAZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is opened before the lookup. It is used only if links exist.
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Fetches all currently linked changes so that they can be unlinked in one call.
            ServiceDeskChange[] destinationResources = GetServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFileId, nsName, token, useHttps);
            
            // A null or empty result means there is nothing to unlink, so no remote call is made.
            if (destinationResources != null && destinationResources.Length > 0) {
                // Converts the fetched changes back to GUIDs and breaks all of them together. For
                // example, three linked changes produce one BreakAssociation call carrying three
                // GUIDs.
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFile"), tARZOrTAZSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(destinationResources));
            }
        }

        /// <summary>
        /// Remove ServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFile from TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFile(ServiceDeskChange[] serviceDeskChangesAffectingResource, TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Converts the given changes to GUIDs and forwards them, with the children first and
            // the parent file second. Only those changes will be unlinked, unlike Clear, which
            // removes all of them.
            RemoveServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), tARZOrTAZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Remove ServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFile from TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFileById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid tARZOrTAZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is opened even when the id list turns out to be empty.
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            
            // A null or zero-length id array skips the remote call.
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0) {
                // Breaks only the listed links. For example, removing one of three linked changes
                // leaves two.
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFile"), tARZOrTAZSoftwareInstallationFileId, serviceDeskChangesAffectingResourceIds);
            }
        }
        
        /// <summary>
        /// Set ServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFile for TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFile(TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Takes a single change rather than an array. The file comes first and the change
            // second.
            SetServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFile.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Set ServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFile for TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is opened first but used only for FormAssociation after the clear.
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing unlinks every existing change, even though the relationship can hold
            // several. For example, with three changes linked, setting a fourth leaves only that
            // fourth one.
            ClearServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            // Links the one child given. To add a change while keeping the existing ones, this set
            // path cannot be used, because the clear runs first.
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
        }
        #endregion
        
        #region ServiceDeskProblemsForTARZOrTAZSoftwareInstallationFile
        /// <summary>
        /// Get ServiceDeskProblems (by relationship ServiceDeskProblemsForTARZOrTAZSoftwareInstallationFile) for TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForTARZOrTAZSoftwareInstallationFile(TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards the file's Id and returns the full array of linked problems.
            return GetServiceDeskProblemsForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Get ServiceDeskProblems (by relationship ServiceDeskProblemsForTARZOrTAZSoftwareInstallationFile) for TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForTARZOrTAZSoftwareInstallationFileById(global::System.Guid tARZOrTAZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Fetches every ServiceDeskProblem under this relationship and casts the result to the
            // typed array. The type name strings must match the class names for Type.GetType to
            // resolve them.
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(tARZOrTAZSoftwareInstallationFileId, "ServiceDeskProblemsForTARZOrTAZSoftwareInstallationFile", global::System.Type.GetType("LorveTra.TARZOrTAZSoftwareInstallationFile"), global::System.Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear ServiceDeskProblemsForTARZOrTAZSoftwareInstallationFile from TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void ClearServiceDeskProblemsForTARZOrTAZSoftwareInstallationFile(TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards the Id to the ById clear, which fetches the current problems first.
            ClearServiceDeskProblemsForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clear ServiceDeskProblemsForTARZOrTAZSoftwareInstallationFile from TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void ClearServiceDeskProblemsForTARZOrTAZSoftwareInstallationFileById(global::System.Guid tARZOrTAZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is opened before the lookup. It is used only when problems are linked.
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Fetches every linked problem, so that all of them can be unlinked in a single call.
            ServiceDeskProblem[] destinationResources = GetServiceDeskProblemsForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFileId, nsName, token, useHttps);
            
            // Nothing is sent when the lookup returns null or no items.
            if (destinationResources != null && destinationResources.Length > 0) {
                // Breaks every fetched problem link at once, using the GUIDs built from the
                // fetched resources.
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForTARZOrTAZSoftwareInstallationFile"), tARZOrTAZSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(destinationResources));
            }
        }

        /// <summary>
        /// Remove ServiceDeskProblemsForTARZOrTAZSoftwareInstallationFile from TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void RemoveServiceDeskProblemsForTARZOrTAZSoftwareInstallationFile(ServiceDeskProblem[] serviceDeskProblems, TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Converts the given problems to GUIDs and forwards them, with the children first and
            // the parent file second.
            RemoveServiceDeskProblemsForTARZOrTAZSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), tARZOrTAZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Remove ServiceDeskProblemsForTARZOrTAZSoftwareInstallationFile from TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void RemoveServiceDeskProblemsForTARZOrTAZSoftwareInstallationFileById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid tARZOrTAZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is opened regardless of whether any ids are present.
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            
            // A null or empty id array returns without a remote call.
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0) {
                // Unlinks only the listed problems. Any other linked problems stay in place.
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForTARZOrTAZSoftwareInstallationFile"), tARZOrTAZSoftwareInstallationFileId, serviceDeskProblemsIds);
            }
        }
        
        /// <summary>
        /// Set ServiceDeskProblemsForTARZOrTAZSoftwareInstallationFile for TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void SetServiceDeskProblemsForTARZOrTAZSoftwareInstallationFile(TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The file comes first, then a single problem. Both must be non-null, since their Id
            // values are read.
            SetServiceDeskProblemsForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFile.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Set ServiceDeskProblemsForTARZOrTAZSoftwareInstallationFile for TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void SetServiceDeskProblemsForTARZOrTAZSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is opened first but used only for FormAssociation.
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            // Clears all linked problems before linking the new one. After this Set, the file has
            // just the given problem under this relationship.
            ClearServiceDeskProblemsForTARZOrTAZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            // Links the one problem GUID under the same relationship name that the other methods
            // in this region use.
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForTARZOrTAZSoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
        }
        #endregion
        
        #region IsInstalledForTARZOrTAZSoftwareInstallationFile
        /// <summary>
        /// Get IsInstalled for TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public InventoryRule GetIsInstalledForTARZOrTAZSoftwareInstallationFile(TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards the file's Id. The result is a single InventoryRule or null.
            return GetIsInstalledForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Get IsInstalled for TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public InventoryRule GetIsInstalledForTARZOrTAZSoftwareInstallationFileById(global::System.Guid tARZOrTAZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Fetches the inventory rules linked under the IsInstalled relationship, with
            // InventoryRule as the child type.
            InventoryRule[] linkedItems = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(tARZOrTAZSoftwareInstallationFileId, "IsInstalledForTARZOrTAZSoftwareInstallationFile", global::System.Type.GetType("LorveTra.TARZOrTAZSoftwareInstallationFile"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            
            // Like the installation type, this relationship is read as single-valued.
            if (linkedItems.Length > 0) {
                // Returns the first rule only. Any further linked rules are ignored here.
                return linkedItems[0];
            }
            
            // An empty result gives null, so callers must handle a file with no IsInstalled rule.
            return null;
        }
        
        /// <summary>
        /// Clear IsInstalled from TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void ClearIsInstalledForTARZOrTAZSoftwareInstallationFile(TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards the Id to the ById clear.
            ClearIsInstalledForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clear IsInstalled from TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void ClearIsInstalledForTARZOrTAZSoftwareInstallationFileById(global::System.Guid tARZOrTAZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is opened before the lookup but used only if a rule is found.
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            // Reuses the getter, so only the first linked rule is seen and unlinked by this call.
            InventoryRule linkedItem = GetIsInstalledForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFileId, nsName, token, useHttps);
            // A file with no IsInstalled rule makes this a no-op.
            if (linkedItem != null) {
                // Breaks the link to the found rule by its Id under the IsInstalled relationship.
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForTARZOrTAZSoftwareInstallationFile"), tARZOrTAZSoftwareInstallationFileId, new global::System.Guid[] { linkedItem.Id });
            }
        }
        
        /// <summary>
        /// Set IsInstalled for TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void SetIsInstalledForTARZOrTAZSoftwareInstallationFile(TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Takes the file and the rule to attach as its IsInstalled rule. Both Id values are
            // read, so neither may be null.
            SetIsInstalledForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFile.Id, isInstalled.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Set IsInstalled for TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void SetIsInstalledForTARZOrTAZSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is opened first but used only after the clear step.
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            // Removes the current IsInstalled rule so the new one replaces it rather than joining
            // it.
            ClearIsInstalledForTARZOrTAZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            // Links the given rule as the file's IsInstalled rule.
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForTARZOrTAZSoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
        }
        #endregion
        
        #region IsApplicableForTARZOrTAZSoftwareInstallationFile
        /// <summary>
        /// Get IsApplicable for TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public InventoryRule GetIsApplicableForTARZOrTAZSoftwareInstallationFile(TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards the file's Id. The result is a single InventoryRule or null.
            return GetIsApplicableForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Get IsApplicable for TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public InventoryRule GetIsApplicableForTARZOrTAZSoftwareInstallationFileById(global::System.Guid tARZOrTAZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Same lookup as IsInstalled, but under the IsApplicable relationship name. The two
            // relationships are kept apart only by this string.
            InventoryRule[] linkedItems = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(tARZOrTAZSoftwareInstallationFileId, "IsApplicableForTARZOrTAZSoftwareInstallationFile", global::System.Type.GetType("LorveTra.TARZOrTAZSoftwareInstallationFile"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            
            // Read as single-valued. Only the first linked rule counts.
            if (linkedItems.Length > 0) {
                // Returns the rule at index 0. Any extra links are ignored.
                return linkedItems[0];
            }
            
            // No linked rule gives null.
            return null;
        }
        
        /// <summary>
        /// Clear IsApplicable from TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void ClearIsApplicableForTARZOrTAZSoftwareInstallationFile(TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards the Id to the ById clear.
            ClearIsApplicableForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clear IsApplicable from TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void ClearIsApplicableForTARZOrTAZSoftwareInstallationFileById(global::System.Guid tARZOrTAZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is opened before the lookup but used only when a rule is linked.
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            // Looks up the current IsApplicable rule through the getter, so only the first link is
            // considered.
            InventoryRule linkedItem = GetIsApplicableForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFileId, nsName, token, useHttps);
            // Nothing is sent when no rule is linked.
            if (linkedItem != null) {
                // Unlinks the found rule under IsApplicable. Any IsInstalled link to the same rule
                // is not affected.
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForTARZOrTAZSoftwareInstallationFile"), tARZOrTAZSoftwareInstallationFileId, new global::System.Guid[] { linkedItem.Id });
            }
        }
        
        /// <summary>
        /// Set IsApplicable for TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void SetIsApplicableForTARZOrTAZSoftwareInstallationFile(TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Takes the file and the rule to use as its IsApplicable rule. Both must be non-null.
            SetIsApplicableForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFile.Id, isApplicable.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Set IsApplicable for TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public void SetIsApplicableForTARZOrTAZSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The proxy is opened first but used only for FormAssociation.
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            // Clears the existing IsApplicable rule first, so the file keeps a single one.
            ClearIsApplicableForTARZOrTAZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            // Forms the IsApplicable link to the given rule.
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForTARZOrTAZSoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
        }
        #endregion
        
        #region ServiceDeskIncidentsForTARZOrTAZSoftwareInstallationFile
        /// <summary>
        /// Get ServiceDeskIncidents (by relationship ServiceDeskIncidentsForTARZOrTAZSoftwareInstallationFile) for TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForTARZOrTAZSoftwareInstallationFile(TARZOrTAZSoftwareInstallationFile tARZOrTAZSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards the file's Id and returns all linked incidents. Only read access is
            // provided for this relationship in this region.
            return GetServiceDeskIncidentsForTARZOrTAZSoftwareInstallationFileById(tARZOrTAZSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Get ServiceDeskIncidents (by relationship ServiceDeskIncidentsForTARZOrTAZSoftwareInstallationFile) for TARZOrTAZSoftwareInstallationFile
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForTARZOrTAZSoftwareInstallationFileById(global::System.Guid tARZOrTAZSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Fetches every ServiceDeskIncident linked under this relationship and casts the
            // result to the typed array, unfiltered.
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(tARZOrTAZSoftwareInstallationFileId, "ServiceDeskIncidentsForTARZOrTAZSoftwareInstallationFile", global::System.Type.GetType("LorveTra.TARZOrTAZSoftwareInstallationFile"), global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
        }
        #endregion
    }
}
