/*
 * Reads, creates, saves and deletes two kinds of resource through a remote resource-model service,
 * and reads or changes the links from an installation-file resource to other resources. Every
 * method takes a namespace name, a security token and an HTTPS flag and passes them on unchanged.
 * Reads and creation go through ServiceHelper. Saves, deletes and link changes go through a
 * ResourceModelService proxy from ServiceHelper.GetService. Overloads that take objects pass only
 * their Ids to the matching ById method, so those objects must be non-null, and each link setter
 * makes several separate remote calls rather than one.
 */
using LorveTra;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
    public partial class ResourceService
    {
        #region RTCIManagedResource (Resource)
        #region Get RTCIManagedResources
        /// <summary>
        /// Looks up resources of this type by Id. The resource type is resolved from its full name
        /// and null is passed where the installation-file methods pass a data-class list, so these
        /// reads ask for no extra data classes.
        /// </summary>
        public RTCIManagedResource[] GetRTCIManagedResourceByIds(Guid[] ids, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Type.GetType with a namespace-qualified name and no assembly name only searches the
            // calling assembly and mscorlib, and returns null when nothing matches. Renaming the
            // class or its namespace therefore needs this string changed too.
            Type resourceType = Type.GetType("LorveTra.RTCIManagedResource");
            // The array cast throws InvalidCastException if the helper's result is not an
            // RTCIManagedResource array.
            return (RTCIManagedResource[])ServiceHelper.GetResourcesById(ids, null, resourceType, nsName, token, useHttps);
        }
        /// <summary>
        /// Same as the Id lookup, but asks for every resource of the type in the given namespace.
        /// </summary>
        public RTCIManagedResource[] GetAllRTCIManagedResources(string nsName, ProxySecurityToken token, bool useHttps)
        {
            Type resourceType = Type.GetType("LorveTra.RTCIManagedResource");
            return (RTCIManagedResource[])ServiceHelper.GetAllResourcesOfType(resourceType, null, nsName, token, useHttps);
        }
        #endregion
        #region Save RTCIManagedResources
        /// <summary>
        /// Saves in two phases. A resource whose Id is still Guid.Empty is first created on the
        /// server and the new identity and audit fields are copied onto the caller's object. The
        /// whole object is then sent with SaveResource. The caller's object is changed in place, so
        /// after a first save it carries its server Id and a second call takes the update path
        /// instead of creating a duplicate.
        /// </summary>
        public Guid SaveRTCIManagedResource(RTCIManagedResource rTCIManagedResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            // Guid.Empty is the marker for an object that has never been stored. Any other Id
            // skips creation and goes straight to SaveResource.
            if (rTCIManagedResource.Id.Equals(Guid.Empty))
            {
                // Only Name and Description are sent at creation. The other attributes reach the
                // server through the SaveResource call below.
                RTCIManagedResource rTCIManagedResourceNew = (RTCIManagedResource)ServiceHelper.CreateResource(rTCIManagedResource.Name, rTCIManagedResource.Description, Type.GetType("LorveTra.RTCIManagedResource"), nsName, token, useHttps);
                // The new Id is written through SetProtectedInfo with the key "_id", not through a
                // setter. This makes the later steps, including the error message, see the server
                // Id instead of Guid.Empty.
                rTCIManagedResource.SetProtectedInfo("_id", rTCIManagedResourceNew.Id);
                // Owner namespace, creation date and creator are copied from the newly created
                // resource, which is not used after this block.
                rTCIManagedResource.OwnerNSGUID = rTCIManagedResourceNew.OwnerNSGUID;
                rTCIManagedResource.CreateDate = rTCIManagedResourceNew.CreateDate;
                rTCIManagedResource.CreatedBy = rTCIManagedResourceNew.CreatedBy;
            }
            #region Add Data Classes
            // The payload must be built after the creation block so it reflects the copied Id and
            // audit fields. The ArrayList below is filled with nothing, so ClassData ends up as a
            // zero-length DataClassData array rather than null.
            ResourceData rdResourceData = ServiceHelper.CreateResourceDataFromResource(rTCIManagedResource);

            //start console managed save code
            ArrayList arraylistClassData = new ArrayList();
            //end console managed save code
            rdResourceData.ClassData = (DataClassData[])arraylistClassData.ToArray(typeof(DataClassData));
            #endregion
            // On first save the resource already exists on the server at this point. If
            // SaveResource fails, a record holding only Name and Description remains.
            try
            {
                proxy.SaveResource(rdResourceData);
            }
            catch (Exception ex)
            {
                // The original exception is kept as InnerException. For example, a failing update
                // of Id 1b2c... gives the message "Error saving resource: RTCIManagedResource -
                // 1b2c...".
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "RTCIManagedResource", rTCIManagedResource.Id), ex);
            }
            // Only reached when SaveResource did not throw, so a failed save leaves the object's
            // dirty-attribute state as it was.
            rTCIManagedResource.ClearDirtyAttributes();
            // The returned Guid comes from the payload's ResourceGUID, not from the object's Id
            // property.
            return rdResourceData.ResourceGUID;
        }
        #endregion
        #region Remove RTCIManagedResources
        /// <summary>
        /// Deletes by the object's Id. An object never saved still has Guid.Empty here, and that
        /// value is passed to the server unchanged.
        /// </summary>
        public void DeleteRTCIManagedResource(RTCIManagedResource rTCIManagedResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DeleteRTCIManagedResourceById(rTCIManagedResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sends a single DeleteResource call for the given Id. Links held by the resource are not
        /// broken by this code first.
        /// </summary>
        public void DeleteRTCIManagedResourceById(Guid rTCIManagedResourceId, string nsName, ProxySecurityToken token,
            bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            proxy.DeleteResource(rTCIManagedResourceId);
        }
        #endregion
        #endregion RTCIManagedResource

        #region RTESoftwareInstallationFile (Resource)
        #region Get RTESoftwareInstallationFiles
        /// <summary>
        /// Like the RTCIManagedResource lookup, but the caller's fetchDataWith array is passed to
        /// the helper as given, null included.
        /// </summary>
        public RTESoftwareInstallationFile[] GetRTESoftwareInstallationFileByIds(Guid[] ids, RTESoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The same Type.GetType rule applies: the string must match the class's full name or
            // the helper receives null.
            Type resourceType = Type.GetType("LorveTra.RTESoftwareInstallationFile");
            return (RTESoftwareInstallationFile[])ServiceHelper.GetResourcesById(ids, fetchDataWith, resourceType, nsName, token, useHttps);
        }
        /// <summary>
        /// Asks for every installation-file resource in the namespace, with the caller's
        /// fetchDataWith list passed through.
        /// </summary>
        public RTESoftwareInstallationFile[] GetAllRTESoftwareInstallationFiles(RTESoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Type resourceType = Type.GetType("LorveTra.RTESoftwareInstallationFile");
            return (RTESoftwareInstallationFile[])ServiceHelper.GetAllResourcesOfType(resourceType, fetchDataWith, nsName, token, useHttps);
        }
        #endregion
        #region Save RTESoftwareInstallationFiles
        /// <summary>
        /// Follows the same create-if-new, then save, flow as SaveRTCIManagedResource, with this
        /// resource type's name in the creation call and the error message.
        /// </summary>
        public Guid SaveRTESoftwareInstallationFile(RTESoftwareInstallationFile rTESoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            // Guid.Empty marks an unsaved installation file. Only then is a server record created
            // before the full save.
            if (rTESoftwareInstallationFile.Id.Equals(Guid.Empty))
            {
                RTESoftwareInstallationFile rTESoftwareInstallationFileNew = (RTESoftwareInstallationFile)ServiceHelper.CreateResource(rTESoftwareInstallationFile.Name, rTESoftwareInstallationFile.Description, Type.GetType("LorveTra.RTESoftwareInstallationFile"), nsName, token, useHttps);
                // Writing "_id" here lets the payload built below and the error message use the
                // server-assigned Id.
                rTESoftwareInstallationFile.SetProtectedInfo("_id", rTESoftwareInstallationFileNew.Id);
                rTESoftwareInstallationFile.OwnerNSGUID = rTESoftwareInstallationFileNew.OwnerNSGUID;
                rTESoftwareInstallationFile.CreateDate = rTESoftwareInstallationFileNew.CreateDate;
                rTESoftwareInstallationFile.CreatedBy = rTESoftwareInstallationFileNew.CreatedBy;
            }
            #region Add Data Classes
            // Built after the creation block. As above, the data-class list is empty, so ClassData
            // is a zero-length array.
            ResourceData rdResourceData = ServiceHelper.CreateResourceDataFromResource(rTESoftwareInstallationFile);

            //start console managed save code
            ArrayList arraylistClassData = new ArrayList();
            //end console managed save code
            rdResourceData.ClassData = (DataClassData[])arraylistClassData.ToArray(typeof(DataClassData));
            #endregion
            try
            {
                proxy.SaveResource(rdResourceData);
            }
            catch (Exception ex)
            {
                // For example, a failure on a file with Id 9f0e... is reported as "Error saving
                // resource: RTESoftwareInstallationFile - 9f0e...", with the cause as
                // InnerException.
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "RTESoftwareInstallationFile", rTESoftwareInstallationFile.Id), ex);
            }
            // Dirty attributes are cleared only after a successful save.
            rTESoftwareInstallationFile.ClearDirtyAttributes();
            // The caller gets the payload's ResourceGUID, which matters most on first save when
            // the Id was just assigned.
            return rdResourceData.ResourceGUID;
        }
        #endregion
        #region Remove RTESoftwareInstallationFiles
        /// <summary>
        /// Forwards only the Id, so the object must not be null.
        /// </summary>
        public void DeleteRTESoftwareInstallationFile(RTESoftwareInstallationFile rTESoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DeleteRTESoftwareInstallationFileById(rTESoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// One DeleteResource call on a fresh proxy.
        /// </summary>
        public void DeleteRTESoftwareInstallationFileById(Guid rTESoftwareInstallationFileId, string nsName, ProxySecurityToken token,
            bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            proxy.DeleteResource(rTESoftwareInstallationFileId);
        }
        #endregion
        #endregion RTESoftwareInstallationFile

        #region SoftwareInstallationTypeForRTESoftwareInstallationFile (parents)

        #region Get SoftwareInstallationType
        /// <summary>
        /// Returns the single installation type linked to this file, or null.
        /// </summary>
        public SoftwareInstallationType GetSoftwareInstallationTypeForRTESoftwareInstallationFile(RTESoftwareInstallationFile rTESoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetSoftwareInstallationTypeForRTESoftwareInstallationFileById(rTESoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        public SoftwareInstallationType GetSoftwareInstallationTypeForRTESoftwareInstallationFileById(Guid rTESoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The link name string is the key the helper uses to find the association. The same
            // literal is passed to EnumHelper.GetGuidForEnum when links are changed, so the two
            // must stay identical.
            SoftwareInstallationType[] softwareinstallationFileType = (SoftwareInstallationType[])ServiceHelper.GetAssociatedResourcesForParent(rTESoftwareInstallationFileId, "SoftwareInstallationTypeForRTESoftwareInstallationFile", Type.GetType("LorveTra.RTESoftwareInstallationFile"), Type.GetType("LorveTra.SoftwareInstallationType"), nsName, token, useHttps);
            // Only the first element is returned. If the server holds more than one link, the rest
            // are not seen by callers of this method.
            if (softwareinstallationFileType.Length > 0)
                return softwareinstallationFileType[0];
            else
                return null;
        }
        #endregion
        #region Clear SoftwareInstallationType
        public void ClearSoftwareInstallationTypeForRTESoftwareInstallationFile(RTESoftwareInstallationFile rTESoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearSoftwareInstallationTypeForRTESoftwareInstallationFileById(rTESoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Finds the currently linked type and breaks just that link. When nothing is linked, no
        /// BreakAssociation call is made.
        /// </summary>
        public void ClearSoftwareInstallationTypeForRTESoftwareInstallationFileById(Guid rTESoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            // This lookup is a separate remote read, so a link formed by another client between
            // this read and the break below is not removed.
            SoftwareInstallationType softwareinstallationFileType = GetSoftwareInstallationTypeForRTESoftwareInstallationFileById(rTESoftwareInstallationFileId, nsName, token, useHttps);
            if (softwareinstallationFileType != null)
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForRTESoftwareInstallationFile"), rTESoftwareInstallationFileId, new Guid[] { softwareinstallationFileType.Id });
        }
        #endregion
        #region Set SoftwareInstallationType
        /// <summary>
        /// Passes the file's Id as parent and the type's Id as child, so both objects must be
        /// non-null and already saved.
        /// </summary>
        public void SetSoftwareInstallationTypeForRTESoftwareInstallationFile(RTESoftwareInstallationFile rTESoftwareInstallationFile, SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetSoftwareInstallationTypeForRTESoftwareInstallationFileById(rTESoftwareInstallationFile.Id, softwareInstallationType.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the link: any existing type is unlinked first, then the new one is linked. If
        /// FormAssociation fails after the clear, the file is left with no type linked.
        /// </summary>
        public void SetSoftwareInstallationTypeForRTESoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first is what keeps the file at one linked type. Without it, a second call
            // would add another link, and the Get method would return whichever comes first.
            ClearSoftwareInstallationTypeForRTESoftwareInstallationFileById(parentId, nsName, token, useHttps);
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForRTESoftwareInstallationFile"), parentId, new Guid[] { childId });
        }
        #endregion
        #endregion SoftwareInstallationTypeForRTESoftwareInstallationFile (parents)
        #region ServiceDeskChangesAffectingResourceForRTESoftwareInstallationFile (parents)

        #region Get ServiceDeskChange[]
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForRTESoftwareInstallationFile(RTESoftwareInstallationFile rTESoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskChangesAffectingResourceForRTESoftwareInstallationFileById(rTESoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns every linked change as given by the helper, with no null or length handling in
        /// this method.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForRTESoftwareInstallationFileById(Guid rTESoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ServiceDeskChange[] servicedeskchangeso = (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(rTESoftwareInstallationFileId, "ServiceDeskChangesAffectingResourceForRTESoftwareInstallationFile", Type.GetType("LorveTra.RTESoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
            return servicedeskchangeso;

        }
        #endregion
        #region Clear ServiceDeskChange[]
        public void ClearServiceDeskChangesAffectingResourceForRTESoftwareInstallationFile(RTESoftwareInstallationFile rTESoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskChangesAffectingResourceForRTESoftwareInstallationFileById(rTESoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads all linked changes and breaks them in one BreakAssociation call, turning the
        /// resources into their Ids with BuildGuidsFromResources. A null or empty read skips the
        /// call.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForRTESoftwareInstallationFileById(Guid rTESoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] servicedeskchangeArr = GetServiceDeskChangesAffectingResourceForRTESoftwareInstallationFileById(rTESoftwareInstallationFileId, nsName, token, useHttps);
            // The null and length check keeps BreakAssociation from being called with nothing to
            // break.
            if (servicedeskchangeArr != null && servicedeskchangeArr.Length > 0)
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForRTESoftwareInstallationFile"), rTESoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(servicedeskchangeArr));
        }
        #endregion
        #region Remove ServiceDeskChange[]
        /// <summary>
        /// Removes only the listed changes. The array is turned into Ids before the ById overload
        /// is called.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForRTESoftwareInstallationFile(ServiceDeskChange[] serviceDeskChangesAffectingResource, RTESoftwareInstallationFile rTESoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskChangesAffectingResourceForRTESoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), rTESoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the links to exactly the given Ids and leaves any other linked changes in place.
        /// A null or empty Id array makes no remote call.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForRTESoftwareInstallationFileById(Guid[] serviceDeskChangesAffectingResourceIds, Guid rTESoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForRTESoftwareInstallationFile"), rTESoftwareInstallationFileId, serviceDeskChangesAffectingResourceIds);
        }
        #endregion
        #region Set ServiceDeskChange
        /// <summary>
        /// Despite being a many-valued link, this setter takes one change.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForRTESoftwareInstallationFile(RTESoftwareInstallationFile rTESoftwareInstallationFile, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskChangesAffectingResourceForRTESoftwareInstallationFileById(rTESoftwareInstallationFile.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears every linked change before linking the one given. For example, a file linked to
        /// changes A and B ends up linked only to C after setting C. Use the Remove methods to
        /// unlink only some.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForRTESoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            // Runs the full clear, which is a read plus a possible break, before the link is
            // formed, so the calls here reach the server in that order.
            ClearServiceDeskChangesAffectingResourceForRTESoftwareInstallationFileById(parentId, nsName, token, useHttps);
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForRTESoftwareInstallationFile"), parentId, new Guid[] { childId });
        }
        #endregion
        #endregion ServiceDeskChangesAffectingResourceForRTESoftwareInstallationFile (parents)
        #region ServiceDeskProblemsForRTESoftwareInstallationFile (parents)

        #region Get ServiceDeskProblem[]
        public ServiceDeskProblem[] GetServiceDeskProblemsForRTESoftwareInstallationFile(RTESoftwareInstallationFile rTESoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskProblemsForRTESoftwareInstallationFileById(rTESoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns all problems linked under this link name, unfiltered.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForRTESoftwareInstallationFileById(Guid rTESoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ServiceDeskProblem[] servicedeskproblemso = (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(rTESoftwareInstallationFileId, "ServiceDeskProblemsForRTESoftwareInstallationFile", Type.GetType("LorveTra.RTESoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
            return servicedeskproblemso;

        }
        #endregion
        #region Clear ServiceDeskProblem[]
        public void ClearServiceDeskProblemsForRTESoftwareInstallationFile(RTESoftwareInstallationFile rTESoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskProblemsForRTESoftwareInstallationFileById(rTESoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads the current problems and breaks all of their links in one call, or makes no call
        /// when the read is null or empty.
        /// </summary>
        public void ClearServiceDeskProblemsForRTESoftwareInstallationFileById(Guid rTESoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] servicedeskproblemArr = GetServiceDeskProblemsForRTESoftwareInstallationFileById(rTESoftwareInstallationFileId, nsName, token, useHttps);
            if (servicedeskproblemArr != null && servicedeskproblemArr.Length > 0)
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForRTESoftwareInstallationFile"), rTESoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(servicedeskproblemArr));
        }
        #endregion
        #region Remove ServiceDeskProblem[]
        /// <summary>
        /// The object overload converts the problem array to Ids. The ById variant then skips the
        /// server when that Id array is null or empty.
        /// </summary>
        public void RemoveServiceDeskProblemsForRTESoftwareInstallationFile(ServiceDeskProblem[] serviceDeskProblems, RTESoftwareInstallationFile rTESoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskProblemsForRTESoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), rTESoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Unlinks only the given problem Ids and leaves other linked problems as they are.
        /// </summary>
        public void RemoveServiceDeskProblemsForRTESoftwareInstallationFileById(Guid[] serviceDeskProblemsIds, Guid rTESoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForRTESoftwareInstallationFile"), rTESoftwareInstallationFileId, serviceDeskProblemsIds);
        }
        #endregion
        #region Set ServiceDeskProblem
        public void SetServiceDeskProblemsForRTESoftwareInstallationFile(RTESoftwareInstallationFile rTESoftwareInstallationFile, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskProblemsForRTESoftwareInstallationFileById(rTESoftwareInstallationFile.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the whole set of linked problems with the single given problem: clear, then
        /// form one link.
        /// </summary>
        public void SetServiceDeskProblemsForRTESoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            // Without this clear, setting would add to the existing problems instead of replacing
            // them.
            ClearServiceDeskProblemsForRTESoftwareInstallationFileById(parentId, nsName, token, useHttps);
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForRTESoftwareInstallationFile"), parentId, new Guid[] { childId });
        }
        #endregion
        #endregion ServiceDeskProblemsForRTESoftwareInstallationFile (parents)

        #region IsInstalledForRTESoftwareInstallationFile (parents)

        #region Get InventoryRule
        /// <summary>
        /// Returns the InventoryRule linked under the "is installed" link name. The same rule type
        /// is also used by the "is applicable" link below, and only the link name tells them apart.
        /// </summary>
        public InventoryRule GetIsInstalledForRTESoftwareInstallationFile(RTESoftwareInstallationFile rTESoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForRTESoftwareInstallationFileById(rTESoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        public InventoryRule GetIsInstalledForRTESoftwareInstallationFileById(Guid rTESoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Choosing the wrong link name here would return the applicability rule instead, since
            // both ask for InventoryRule.
            InventoryRule[] isinstalled = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(rTESoftwareInstallationFileId, "IsInstalledForRTESoftwareInstallationFile", Type.GetType("LorveTra.RTESoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // Only the first rule is used, and null is returned when none is linked.
            if (isinstalled.Length > 0)
                return isinstalled[0];
            else
                return null;
        }
        #endregion
        #region Clear InventoryRule
        public void ClearIsInstalledForRTESoftwareInstallationFile(RTESoftwareInstallationFile rTESoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForRTESoftwareInstallationFileById(rTESoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Looks up the current rule and breaks just that one link, doing nothing when no rule is
        /// linked.
        /// </summary>
        public void ClearIsInstalledForRTESoftwareInstallationFileById(Guid rTESoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isinstalled = GetIsInstalledForRTESoftwareInstallationFileById(rTESoftwareInstallationFileId, nsName, token, useHttps);
            if (isinstalled != null)
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForRTESoftwareInstallationFile"), rTESoftwareInstallationFileId, new Guid[] { isinstalled.Id });
        }
        #endregion
        #region Set InventoryRule
        public void SetIsInstalledForRTESoftwareInstallationFile(RTESoftwareInstallationFile rTESoftwareInstallationFile, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForRTESoftwareInstallationFileById(rTESoftwareInstallationFile.Id, isInstalled.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears the current rule and then links the given one, so at most one rule stays linked
        /// through this method. The applicability link is not touched.
        /// </summary>
        public void SetIsInstalledForRTESoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing before forming keeps this link at one rule. A failure after this line
            // leaves no rule linked.
            ClearIsInstalledForRTESoftwareInstallationFileById(parentId, nsName, token, useHttps);
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForRTESoftwareInstallationFile"), parentId, new Guid[] { childId });
        }
        #endregion
        #endregion IsInstalledForRTESoftwareInstallationFile (parents)

        #region IsApplicableForRTESoftwareInstallationFile (parents)

        #region Get InventoryRule
        public InventoryRule GetIsApplicableForRTESoftwareInstallationFile(RTESoftwareInstallationFile rTESoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForRTESoftwareInstallationFileById(rTESoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads the rule linked under the "is applicable" name, separate from the "is installed"
        /// rule even though both are InventoryRule.
        /// </summary>
        public InventoryRule GetIsApplicableForRTESoftwareInstallationFileById(Guid rTESoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] applicablerule = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(rTESoftwareInstallationFileId, "IsApplicableForRTESoftwareInstallationFile", Type.GetType("LorveTra.RTESoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // The first rule is returned, or null when none is linked.
            if (applicablerule.Length > 0)
                return applicablerule[0];
            else
                return null;
        }
        #endregion
        #region Clear InventoryRule
        public void ClearIsApplicableForRTESoftwareInstallationFile(RTESoftwareInstallationFile rTESoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForRTESoftwareInstallationFileById(rTESoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the currently linked applicability rule, and makes no server call when there
        /// is none.
        /// </summary>
        public void ClearIsApplicableForRTESoftwareInstallationFileById(Guid rTESoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule applicablerule = GetIsApplicableForRTESoftwareInstallationFileById(rTESoftwareInstallationFileId, nsName, token, useHttps);
            if (applicablerule != null)
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForRTESoftwareInstallationFile"), rTESoftwareInstallationFileId, new Guid[] { applicablerule.Id });
        }
        #endregion
        #region Set InventoryRule
        public void SetIsApplicableForRTESoftwareInstallationFile(RTESoftwareInstallationFile rTESoftwareInstallationFile, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForRTESoftwareInstallationFileById(rTESoftwareInstallationFile.Id, isApplicable.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the applicability rule: clear the current one, then link the given rule.
        /// </summary>
        public void SetIsApplicableForRTESoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            // This call does its own lookup of the current rule before the new link is formed.
            ClearIsApplicableForRTESoftwareInstallationFileById(parentId, nsName, token, useHttps);
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForRTESoftwareInstallationFile"), parentId, new Guid[] { childId });
        }
        #endregion
        #endregion IsApplicableForRTESoftwareInstallationFile (parents)
        #region ServiceDeskIncidentsForRTESoftwareInstallationFile (parents)

        #region Get ServiceDeskIncident[]
        public ServiceDeskIncident[] GetServiceDeskIncidentsForRTESoftwareInstallationFile(RTESoftwareInstallationFile rTESoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskIncidentsForRTESoftwareInstallationFileById(rTESoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns every incident linked under this link name, as the helper returns it.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForRTESoftwareInstallationFileById(Guid rTESoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ServiceDeskIncident[] servicedeskincidento = (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(rTESoftwareInstallationFileId, "ServiceDeskIncidentsForRTESoftwareInstallationFile", Type.GetType("LorveTra.RTESoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
            return servicedeskincidento;

        }
        #endregion
        #region Clear ServiceDeskIncident[]
        public void ClearServiceDeskIncidentsForRTESoftwareInstallationFile(RTESoftwareInstallationFile rTESoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskIncidentsForRTESoftwareInstallationFileById(rTESoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads all linked incidents and breaks them together. When the read gives null or
        /// nothing, no break is sent.
        /// </summary>
        public void ClearServiceDeskIncidentsForRTESoftwareInstallationFileById(Guid rTESoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] servicedeskincidentArr = GetServiceDeskIncidentsForRTESoftwareInstallationFileById(rTESoftwareInstallationFileId, nsName, token, useHttps);
            if (servicedeskincidentArr != null && servicedeskincidentArr.Length > 0)
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForRTESoftwareInstallationFile"), rTESoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(servicedeskincidentArr));
        }
        #endregion
        #region Remove ServiceDeskIncident[]
        /// <summary>
        /// Converts the given incidents to Ids and removes only those links.
        /// </summary>
        public void RemoveServiceDeskIncidentsForRTESoftwareInstallationFile(ServiceDeskIncident[] serviceDeskIncidents, RTESoftwareInstallationFile rTESoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskIncidentsForRTESoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), rTESoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks links to just the listed incident Ids. A null or empty list makes no server call,
        /// and other linked incidents stay in place.
        /// </summary>
        public void RemoveServiceDeskIncidentsForRTESoftwareInstallationFileById(Guid[] serviceDeskIncidentsIds, Guid rTESoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForRTESoftwareInstallationFile"), rTESoftwareInstallationFileId, serviceDeskIncidentsIds);
        }
        #endregion
        #endregion ServiceDeskIncidentsForRTESoftwareInstallationFile (parents)
    }
}
