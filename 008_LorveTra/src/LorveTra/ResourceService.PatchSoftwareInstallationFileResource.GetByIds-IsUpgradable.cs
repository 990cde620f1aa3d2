/*
 * Provides the client-side operations for PatchSoftwareInstallationFileResource records held by a
 * remote resource model service: fetching by id or all, saving, deleting, and reading or changing
 * the record's links to other resource types. Every public method takes a namespace name, a proxy
 * security token and an HTTPS flag, which ServiceHelper uses to reach the service. Most operations
 * come in pairs, where the object overload only reads the record's Id and forwards to the ById
 * overload that does the remote work. Each relation is named by one string, passed to
 * ServiceHelper for lookups and turned into a GUID by EnumHelper for forming and breaking links.
 * Every Set operation clears the relation's current links before forming the new one, so Set
 * replaces rather than adds.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using JalteZa.Framework.Communication;
using JalteZa.Framework.Expression;
using JalteZa.Framework.Serialization;
using JalteZa.Framework.Resource;
using JalteZa.Components.Default.Security;
using wsInstance = JalteZa.Components.Default.RemoteInstance.RemoteInstance;
using Alvovio.Workflow.Core.ResourceModelService7;
using resource = JalteZa.Framework.Resource.Resource;
using T = System.UInt32;
using R = System.UInt64;
using datahelper = JalteZa.Components.Default.ResourceModelService.ResourceModelServiceHelper;

namespace LorveTra
{
    public partial class ResourceService
    {
        /// <summary>
        /// Fetches the records with the given ids, filling only the data classes listed in
        /// fetchDataWith. The type is found by name, so it must stay in the LorveTra namespace
        /// under this exact name.
        /// </summary>
        public PatchSoftwareInstallationFileResource[] GetPatchSoftwareInstallationFileResourceByIds(Guid[] ids, PatchSoftwareInstallationFileResourceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The helper returns an untyped array, so the cast throws InvalidCastException unless
            // the helper built an array of this element type or a derived one.
            return (PatchSoftwareInstallationFileResource[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.PatchSoftwareInstallationFileResource"), nsName, token, useHttps);
        }

        /// <summary>
        /// Same name-based type lookup and cast as the by-id fetch, but with no id filter, so every
        /// stored record of this type comes back, filled only with the data classes in
        /// fetchDataWith.
        /// </summary>
        public PatchSoftwareInstallationFileResource[] GetAllPatchSoftwareInstallationFileResources(PatchSoftwareInstallationFileResourceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (PatchSoftwareInstallationFileResource[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.PatchSoftwareInstallationFileResource"), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Creates the record first when it has no id yet, then sends its attributes to the service
        /// and returns the resulting GUID. The passed object is changed in place: it gains an id
        /// and creation details when new, and its dirty flags are cleared after a successful save.
        /// </summary>
        public Guid SavePatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService xServiceObj = ServiceHelper.GetService(nsName, token, useHttps);
            bool newResource = false;
            // Guid.Empty is the marker for a record never stored; any other id is sent as an
            // update of the existing record.
            if (patchSoftwareInstallationFileResource.Id.Equals(Guid.Empty)){ 
                newResource = true;
                // Asks the service to create a bare resource from only the name and description,
                // to obtain the server-assigned id, owner namespace, creation date and creator.
                PatchSoftwareInstallationFileResource tempResource = (PatchSoftwareInstallationFileResource) ServiceHelper.CreateResource(patchSoftwareInstallationFileResource.Name, patchSoftwareInstallationFileResource.Description, Type.GetType("LorveTra.PatchSoftwareInstallationFileResource"), nsName, token, useHttps);

                // These values must be copied onto the caller's object before the ResourceData is
                // built from it at the next step; otherwise the save would be sent with the empty
                // id. The id goes through SetProtectedInfo with the "_id" key instead of a plain
                // property assignment.
                patchSoftwareInstallationFileResource.SetProtectedInfo("_id", tempResource.Id);
                patchSoftwareInstallationFileResource.OwnerNSGUID = tempResource.OwnerNSGUID;
                patchSoftwareInstallationFileResource.CreateDate = tempResource.CreateDate;
                patchSoftwareInstallationFileResource.CreatedBy = tempResource.CreatedBy;
            }
            ResourceData tmpResource;
            // The ResourceData is built from the caller's object after any creation step, so for a
            // new record it carries the id copied above.
            tmpResource  = ServiceHelper.CreateResourceDataFromResource(patchSoftwareInstallationFileResource);
            ArrayList resourceDataClasses = new ArrayList();
            ArrayList dataClassXMLData = new ArrayList();
            // Both lists are still empty here, so ClassData becomes a zero-length DataClassData
            // array.
            tmpResource.ClassData = (DataClassData[])resourceDataClasses.ToArray(typeof(DataClassData));
            try{ 
                xServiceObj.SaveResource(tmpResource);
            } catch (global::System.Exception ex){ 
                // Wraps any failure with the type name and id, e.g. "Error saving resource:
                // PatchSoftwareInstallationFileResource - " followed by the GUID; for a new record
                // this is the id copied from CreateResource. The original exception is kept as
                // InnerException.
                throw new global::System.Exception(String.Format("Error saving resource: {0} - {1}", "PatchSoftwareInstallationFileResource", patchSoftwareInstallationFileResource.Id), ex);
            }
            // Reached only when SaveResource did not throw, so after a failure the object's
            // changes stay marked as dirty for a retry.
            patchSoftwareInstallationFileResource.ClearDirtyAttributes();
            if (newResource){ 

                newResource = true;
                DataClassData tempDataClass = new DataClassData();
            }
            // The returned GUID is read from the ResourceData that was sent, not from the caller's
            // object.
            return tmpResource.ResourceGUID;
        }

        /// <summary>
        /// Reads only the Id of the passed record and forwards to the by-id delete.
        /// </summary>
        public void DeletePatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DeletePatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }

        public void DeletePatchSoftwareInstallationFileResourceById(Guid patchSoftwareInstallationFileResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService xServiceObj = ServiceHelper.GetService(nsName, token, useHttps);
            // Deletion is by id alone; a record that was never saved still has Guid.Empty as its
            // id at this point.
            xServiceObj.DeleteResource(patchSoftwareInstallationFileResourceId);
            return ;
        }

        /// <summary>
        /// Object overload of the single-valued SoftwareInstallationType lookup; it reads only the
        /// record's Id.
        /// </summary>
        public SoftwareInstallationType GetSoftwareInstallationTypeForPatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetSoftwareInstallationTypeForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }

        public SoftwareInstallationType GetSoftwareInstallationTypeForPatchSoftwareInstallationFileResourceById(Guid patchSoftwareInstallationFileResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The relation name string must match the one given to EnumHelper in the Clear and Set
            // methods below, or lookups and link changes would target different relations.
            SoftwareInstallationType[] xRetVal = (SoftwareInstallationType[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareInstallationFileResourceId, "SoftwareInstallationTypeForPatchSoftwareInstallationFileResource", Type.GetType("LorveTra.PatchSoftwareInstallationFileResource"), Type.GetType("LorveTra.SoftwareInstallationType"), nsName, token, useHttps);
            // Treated as a single-valued relation: with several linked records the first one
            // returned is used, and with none the method returns null.
            if (xRetVal.Length > 0){ 

                return xRetVal[0];
            }

            return null;
        }

        public void ClearSoftwareInstallationTypeForPatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards the record's Id to the by-id clear.
            ClearSoftwareInstallationTypeForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }

        public void ClearSoftwareInstallationTypeForPatchSoftwareInstallationFileResourceById(Guid patchSoftwareInstallationFileResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService xServiceObj = ServiceHelper.GetService(nsName, token, useHttps);
            SoftwareInstallationType currentObject;
            // Looks up the current link first, so BreakAssociation is only called when a linked
            // record exists.
            currentObject = this.GetSoftwareInstallationTypeForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResourceId, nsName, token, useHttps);
            if (currentObject != null){ 

                // Breaks the link between this record and the one child found above, which is the
                // first one the lookup returned.
                xServiceObj.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForPatchSoftwareInstallationFileResource"), patchSoftwareInstallationFileResourceId, new Guid []{ 
                        currentObject.Id
                    });
            }
        }

        public void SetSoftwareInstallationTypeForPatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced for their Id, so neither may be null.
            SetSoftwareInstallationTypeForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResource.Id, softwareInstallationType.Id, nsName, token, useHttps);
        }

        public void SetSoftwareInstallationTypeForPatchSoftwareInstallationFileResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService xServiceObj = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first removes the currently linked SoftwareInstallationType before the new
            // childId is linked, so this relation is replaced rather than given a second entry.
            ClearSoftwareInstallationTypeForPatchSoftwareInstallationFileResourceById(parentId, nsName, token, useHttps);
            // The relation GUID comes from the same name string used in the lookup and the clear.
            xServiceObj.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForPatchSoftwareInstallationFileResource"), parentId, new Guid[] {
                        childId}
                    );
        }

        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Object overload of the ServiceDeskChange lookup; unlike the single-valued relations
            // it returns the whole array.
            return GetServiceDeskChangesAffectingResourceForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }

        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPatchSoftwareInstallationFileResourceById(Guid patchSoftwareInstallationFileResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Returns every linked ServiceDeskChange as the helper returned it, with no
            // empty-array to null conversion.
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareInstallationFileResourceId, "ServiceDeskChangesAffectingResourceForPatchSoftwareInstallationFileResource", Type.GetType("LorveTra.PatchSoftwareInstallationFileResource"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }

        public void ClearServiceDeskChangesAffectingResourceForPatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskChangesAffectingResourceForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }

        public void ClearServiceDeskChangesAffectingResourceForPatchSoftwareInstallationFileResourceById(Guid patchSoftwareInstallationFileResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService xServiceObj = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] currenObjects;
            // Reads the current links first so that all of them can be broken in one call.
            currenObjects = this.GetServiceDeskChangesAffectingResourceForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResourceId, nsName, token, useHttps);
            // With no linked changes (null or empty result) the remote BreakAssociation call is
            // skipped.
            if ((currenObjects != null)
                        && (currenObjects.Length > 0)){ 

                // BuildGuidsFromResources turns the linked records into their ids, so every
                // currently linked change is detached in one request.
                xServiceObj.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPatchSoftwareInstallationFileResource"), patchSoftwareInstallationFileResourceId, ServiceHelper.BuildGuidsFromResources(currenObjects));
            }
        }

        public void RemoveServiceDeskChangesAffectingResourceForPatchSoftwareInstallationFileResource(ServiceDeskChange[] serviceDeskChangesAffectingResource, PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Converts the passed ServiceDeskChange records to ids and forwards to the by-id
            // remove, which detaches only those, not all linked changes.
            RemoveServiceDeskChangesAffectingResourceForPatchSoftwareInstallationFileResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), patchSoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }

        public void RemoveServiceDeskChangesAffectingResourceForPatchSoftwareInstallationFileResourceById(Guid[] serviceDeskChangesAffectingResourceIds, Guid patchSoftwareInstallationFileResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService xServiceObj = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id list means nothing to remove, so no request is sent.
            if ((serviceDeskChangesAffectingResourceIds != null) 
                        && (serviceDeskChangesAffectingResourceIds.Length > 0)){ 

                xServiceObj.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPatchSoftwareInstallationFileResource"), patchSoftwareInstallationFileResourceId, serviceDeskChangesAffectingResourceIds);
            }
        }

        public void SetServiceDeskChangesAffectingResourceForPatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Links one ServiceDeskChange; both arguments are dereferenced for their Id.
            SetServiceDeskChangesAffectingResourceForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResource.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        public void SetServiceDeskChangesAffectingResourceForPatchSoftwareInstallationFileResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService xServiceObj = ServiceHelper.GetService(nsName, token, useHttps);
            // Clears all existing ServiceDeskChange links before linking childId, so after this
            // call the record is linked to that one change only, even though the relation can hold
            // many.
            ClearServiceDeskChangesAffectingResourceForPatchSoftwareInstallationFileResourceById(parentId, nsName, token, useHttps);
            xServiceObj.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPatchSoftwareInstallationFileResource"), parentId, new Guid[] {
                        childId}
                    );
        }

        public ServiceDeskProblem[] GetServiceDeskProblemsForPatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Object overload of the ServiceDeskProblem lookup; returns the whole array of linked
            // problems.
            return GetServiceDeskProblemsForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }

        public ServiceDeskProblem[] GetServiceDeskProblemsForPatchSoftwareInstallationFileResourceById(Guid patchSoftwareInstallationFileResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Uses the ServiceDeskProblems relation name; the same string must be used by the
            // clear, remove and set methods below.
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareInstallationFileResourceId, "ServiceDeskProblemsForPatchSoftwareInstallationFileResource", Type.GetType("LorveTra.PatchSoftwareInstallationFileResource"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }

        public void ClearServiceDeskProblemsForPatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskProblemsForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }

        public void ClearServiceDeskProblemsForPatchSoftwareInstallationFileResourceById(Guid patchSoftwareInstallationFileResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService xServiceObj = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] currenObjects;
            currenObjects = this.GetServiceDeskProblemsForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResourceId, nsName, token, useHttps);
            // Null or empty results skip the remote call; otherwise every linked problem is
            // detached in one request.
            if ((currenObjects != null) 
                        && (currenObjects.Length > 0)){ 

                xServiceObj.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPatchSoftwareInstallationFileResource"), patchSoftwareInstallationFileResourceId, ServiceHelper.BuildGuidsFromResources(currenObjects));
            }
        }

        public void RemoveServiceDeskProblemsForPatchSoftwareInstallationFileResource(ServiceDeskProblem[] serviceDeskProblems, PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Detaches only the given problems, converted to ids, rather than all linked ones.
            RemoveServiceDeskProblemsForPatchSoftwareInstallationFileResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), patchSoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }

        public void RemoveServiceDeskProblemsForPatchSoftwareInstallationFileResourceById(Guid[] serviceDeskProblemsIds, Guid patchSoftwareInstallationFileResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService xServiceObj = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id list sends no request.
            if ((serviceDeskProblemsIds != null) 
                        && (serviceDeskProblemsIds.Length > 0)){ 

                xServiceObj.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPatchSoftwareInstallationFileResource"), patchSoftwareInstallationFileResourceId, serviceDeskProblemsIds);
            }
        }

        public void SetServiceDeskProblemsForPatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Object overload of set; both arguments are dereferenced for their Id.
            SetServiceDeskProblemsForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResource.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        public void SetServiceDeskProblemsForPatchSoftwareInstallationFileResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService xServiceObj = ServiceHelper.GetService(nsName, token, useHttps);
            // As with the other Set methods, all existing problem links are cleared first, so the
            // record ends with the one given problem only.
            ClearServiceDeskProblemsForPatchSoftwareInstallationFileResourceById(parentId, nsName, token, useHttps);
            xServiceObj.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPatchSoftwareInstallationFileResource"), parentId, new Guid[] {
                        childId}
                    );
        }

        public InventoryRule GetIsInstalledForPatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Object overload of the IsInstalled InventoryRule lookup.
            return GetIsInstalledForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }

        public InventoryRule GetIsInstalledForPatchSoftwareInstallationFileResourceById(Guid patchSoftwareInstallationFileResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Same single-valued pattern as SoftwareInstallationType: the first linked
            // InventoryRule or null, under the IsInstalled relation name.
            InventoryRule[] xRetVal = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareInstallationFileResourceId, "IsInstalledForPatchSoftwareInstallationFileResource", Type.GetType("LorveTra.PatchSoftwareInstallationFileResource"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (xRetVal.Length > 0){ 

                return xRetVal[0];
            }

            return null;
        }

        public void ClearIsInstalledForPatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }

        public void ClearIsInstalledForPatchSoftwareInstallationFileResourceById(Guid patchSoftwareInstallationFileResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService xServiceObj = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule currentObject;
            // Only the rule found by the lookup, the first one returned, is detached.
            currentObject = this.GetIsInstalledForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResourceId, nsName, token, useHttps);
            if (currentObject != null){ 

                xServiceObj.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPatchSoftwareInstallationFileResource"), patchSoftwareInstallationFileResourceId, new Guid []{ 
                        currentObject.Id
                    });
            }
        }

        public void SetIsInstalledForPatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced for their Id.
            SetIsInstalledForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResource.Id, isInstalled.Id, nsName, token, useHttps);
        }

        public void SetIsInstalledForPatchSoftwareInstallationFileResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService xServiceObj = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing before forming replaces the current IsInstalled rule instead of linking a
            // second one.
            ClearIsInstalledForPatchSoftwareInstallationFileResourceById(parentId, nsName, token, useHttps);
            xServiceObj.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPatchSoftwareInstallationFileResource"), parentId, new Guid[] {
                        childId}
                    );
        }

        public InventoryRule GetIsApplicableForPatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Object overload of the IsApplicable InventoryRule lookup.
            return GetIsApplicableForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }

        public InventoryRule GetIsApplicableForPatchSoftwareInstallationFileResourceById(Guid patchSoftwareInstallationFileResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Same InventoryRule target type as IsInstalled but a different relation name, so the
            // two links are kept separately for one record.
            InventoryRule[] xRetVal = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareInstallationFileResourceId, "IsApplicableForPatchSoftwareInstallationFileResource", Type.GetType("LorveTra.PatchSoftwareInstallationFileResource"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (xRetVal.Length > 0){ 

                return xRetVal[0];
            }

            return null;
        }

        public void ClearIsApplicableForPatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }

        public void ClearIsApplicableForPatchSoftwareInstallationFileResourceById(Guid patchSoftwareInstallationFileResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService xServiceObj = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule currentObject;
            // Only the rule found by the lookup is detached, and only when one exists.
            currentObject = this.GetIsApplicableForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResourceId, nsName, token, useHttps);
            if (currentObject != null){ 

                xServiceObj.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPatchSoftwareInstallationFileResource"), patchSoftwareInstallationFileResourceId, new Guid []{ 
                        currentObject.Id
                    });
            }
        }

        public void SetIsApplicableForPatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced for their Id.
            SetIsApplicableForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResource.Id, isApplicable.Id, nsName, token, useHttps);
        }

        public void SetIsApplicableForPatchSoftwareInstallationFileResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService xServiceObj = ServiceHelper.GetService(nsName, token, useHttps);
            // Clears the current IsApplicable rule before linking childId, so this relation holds
            // the new rule in its place.
            ClearIsApplicableForPatchSoftwareInstallationFileResourceById(parentId, nsName, token, useHttps);
            xServiceObj.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPatchSoftwareInstallationFileResource"), parentId, new Guid[] {
                        childId}
                    );
        }

        public ServiceDeskIncident[] GetServiceDeskIncidentsForPatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Object overload of the ServiceDeskIncident lookup; returns the whole array.
            return GetServiceDeskIncidentsForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }

        public ServiceDeskIncident[] GetServiceDeskIncidentsForPatchSoftwareInstallationFileResourceById(Guid patchSoftwareInstallationFileResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Uses the ServiceDeskIncidents relation name, which the clear, remove and set methods
            // below must match.
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareInstallationFileResourceId, "ServiceDeskIncidentsForPatchSoftwareInstallationFileResource", Type.GetType("LorveTra.PatchSoftwareInstallationFileResource"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
        }

        public void ClearServiceDeskIncidentsForPatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskIncidentsForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }

        public void ClearServiceDeskIncidentsForPatchSoftwareInstallationFileResourceById(Guid patchSoftwareInstallationFileResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService xServiceObj = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] currenObjects;
            currenObjects = this.GetServiceDeskIncidentsForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResourceId, nsName, token, useHttps);
            // Null or empty results skip the remote call; otherwise all linked incidents are
            // detached together.
            if ((currenObjects != null) 
                        && (currenObjects.Length > 0)){ 

                xServiceObj.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPatchSoftwareInstallationFileResource"), patchSoftwareInstallationFileResourceId, ServiceHelper.BuildGuidsFromResources(currenObjects));
            }
        }

        public void RemoveServiceDeskIncidentsForPatchSoftwareInstallationFileResource(ServiceDeskIncident[] serviceDeskIncidents, PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Detaches only the given incidents, converted to ids, leaving any other linked
            // incidents in place.
            RemoveServiceDeskIncidentsForPatchSoftwareInstallationFileResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), patchSoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }

        public void RemoveServiceDeskIncidentsForPatchSoftwareInstallationFileResourceById(Guid[] serviceDeskIncidentsIds, Guid patchSoftwareInstallationFileResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService xServiceObj = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id list sends no request.
            if ((serviceDeskIncidentsIds != null) 
                        && (serviceDeskIncidentsIds.Length > 0)){ 

                xServiceObj.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPatchSoftwareInstallationFileResource"), patchSoftwareInstallationFileResourceId, serviceDeskIncidentsIds);
            }
        }

        public void SetServiceDeskIncidentsForPatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Object overload of set; both arguments are dereferenced for their Id.
            SetServiceDeskIncidentsForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResource.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        public void SetServiceDeskIncidentsForPatchSoftwareInstallationFileResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService xServiceObj = ServiceHelper.GetService(nsName, token, useHttps);
            // All incident links are cleared first, so afterwards the record is linked to the
            // given incident only.
            ClearServiceDeskIncidentsForPatchSoftwareInstallationFileResourceById(parentId, nsName, token, useHttps);
            xServiceObj.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPatchSoftwareInstallationFileResource"), parentId, new Guid[] {
                        childId}
                    );
        }

        /// <summary>
        /// Object overload of the IsUpgradable InventoryRule lookup; it reads the record's Id and
        /// forwards to the by-id form.
        /// </summary>
        public InventoryRule GetIsUpgradableForPatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsUpgradableForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }
    }
}
