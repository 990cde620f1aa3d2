/*
 * Manages the links between an RPM software update and its related resources: applicable locales,
 * software components in four roles (Dependson, Superceded, Conflicting and Contained), files, a
 * company and applicable software releases. Each relation is named by one association string. Get
 * reads the linked resources through ServiceHelper. Clear reads them and then breaks every link
 * found. Remove breaks only the given ids, and Set clears and then forms one link. The overloads
 * that take objects pass only their Id to the ById versions. No state is kept between calls; each
 * method gets a ResourceModelService from nsName, token and useHttps.
 */
namespace LorveTra {
    using global::System;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core.ResourceModelService7;
    
    
    public partial class ResourceService {
        
        /// <summary>
        /// Detaches the given locale ids from one update in a single BreakAssociation call. The
        /// service is fetched before the check. When the id array is null or empty, no break call
        /// is made, so an empty request leaves the association unchanged. Ids are passed exactly as
        /// given, with no check that each one is currently linked.
        /// </summary>
        public void RemoveApplicableLocaleForRPMSoftwareUpdateById(global::System.Guid[] applicableLocaleIds, global::System.Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            if (((null != applicableLocaleIds) 
                        && (0 < applicableLocaleIds.Length))) {
                // The association kind is looked up by its name string, which must match the one
                // Set and Clear use for locales. Otherwise this would detach links from a
                // different relation than the one they read or form.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForRPMSoftwareUpdate"), rPMSoftwareUpdateId, applicableLocaleIds);
            }
        }
        
        /// <summary>
        /// Only the Id of each argument is read, so a null update or a null culture throws
        /// NullReferenceException before any service call is made.
        /// </summary>
        public void SetApplicableLocaleForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, Culture applicableLocale, string nsName, ProxySecurityToken token, bool useHttps) {
            SetApplicableLocaleForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, applicableLocale.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the update's locales rather than adding one. Existing locale links of parentId
        /// are cleared first, and then one link to childId is formed. For example, an update linked
        /// to locales A and B, set to C, ends linked to C only.
        /// </summary>
        public void SetApplicableLocaleForRPMSoftwareUpdateById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // The order is required: clearing after forming would also remove childId. Clear and
            // form are separate service calls, so if FormAssociation fails, the update is left
            // with no locale at all.
            ClearApplicableLocaleForRPMSoftwareUpdateById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForRPMSoftwareUpdate"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Forwards the update's Id; a null update throws NullReferenceException here.
        /// </summary>
        public SoftwareComponent[] GetDependsonSoftwareComponentForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetDependsonSoftwareComponentForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Asks ServiceHelper for the resources linked under
        /// DependsonSoftwareComponentForRPMSoftwareUpdate, with RPMSoftwareUpdate as parent type
        /// and SoftwareComponent as child type. The explicit cast throws InvalidCastException if
        /// the returned array has another runtime element type; a null result passes through the
        /// cast as null.
        /// </summary>
        public SoftwareComponent[] GetDependsonSoftwareComponentForRPMSoftwareUpdateById(global::System.Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps) {
            return ((SoftwareComponent[])(ServiceHelper.GetAssociatedResourcesForParent(rPMSoftwareUpdateId, "DependsonSoftwareComponentForRPMSoftwareUpdate", typeof(RPMSoftwareUpdate), typeof(SoftwareComponent), nsName, token, useHttps)));
        }

        /// <summary>
        /// Object overload that uses only the update's Id, so the rest of the update object is
        /// ignored.
        /// </summary>
        public void ClearDependsonSoftwareComponentForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearDependsonSoftwareComponentForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears in two steps. The current dependency links are read through the Get method, and
        /// then all of their ids are broken in one BreakAssociation call. A null or empty read
        /// skips the break, so clearing an update with no dependencies changes nothing.
        /// </summary>
        public void ClearDependsonSoftwareComponentForRPMSoftwareUpdateById(global::System.Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // The read decides which ids are detached. A link formed by another caller between
            // this read and the break below is therefore kept.
            SoftwareComponent[] resources = GetDependsonSoftwareComponentForRPMSoftwareUpdateById(rPMSoftwareUpdateId, nsName, token, useHttps);
            if (((null != resources) 
                        && (0 < resources.Length))) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForRPMSoftwareUpdate"), rPMSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(resources));
            }
        }

        /// <summary>
        /// Converts the component objects to ids with ServiceHelper.BuildGuidsFromResources, then
        /// delegates with the update's Id. The update argument must not be null.
        /// </summary>
        public void RemoveDependsonSoftwareComponentForRPMSoftwareUpdate(SoftwareComponent[] dependsonSoftwareComponent, RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps) {
            RemoveDependsonSoftwareComponentForRPMSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(dependsonSoftwareComponent), rPMSoftwareUpdate.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the listed dependency ids. A null or empty array makes no BreakAssociation
        /// call, although the service is still obtained first.
        /// </summary>
        public void RemoveDependsonSoftwareComponentForRPMSoftwareUpdateById(global::System.Guid[] dependsonSoftwareComponentIds, global::System.Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            if (((null != dependsonSoftwareComponentIds) 
                        && (0 < dependsonSoftwareComponentIds.Length))) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForRPMSoftwareUpdate"), rPMSoftwareUpdateId, dependsonSoftwareComponentIds);
            }
        }

        /// <summary>
        /// Passes both Ids on; a null component or a null update throws NullReferenceException
        /// before anything is cleared.
        /// </summary>
        public void SetDependsonSoftwareComponentForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, SoftwareComponent dependsonSoftwareComponent, string nsName, ProxySecurityToken token, bool useHttps) {
            SetDependsonSoftwareComponentForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, dependsonSoftwareComponent.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Leaves the update depending on exactly one component. If it depended on X and Y and is
        /// set to Z, the clear breaks X and Y, and the form links Z.
        /// </summary>
        public void SetDependsonSoftwareComponentForRPMSoftwareUpdateById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Must come before FormAssociation; in the other order, the clear would read the new
            // link back and break it too.
            ClearDependsonSoftwareComponentForRPMSoftwareUpdateById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForRPMSoftwareUpdate"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Returns the files linked to the update by delegating with its Id.
        /// </summary>
        public File[] GetFileContainedInRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetFileContainedInRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same lookup as the other getters, with File as the child type and
        /// FileContainedInRPMSoftwareUpdate as the association name.
        /// </summary>
        public File[] GetFileContainedInRPMSoftwareUpdateById(global::System.Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps) {
            return ((File[])(ServiceHelper.GetAssociatedResourcesForParent(rPMSoftwareUpdateId, "FileContainedInRPMSoftwareUpdate", typeof(RPMSoftwareUpdate), typeof(File), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Object overload of the file clear, which uses only the update's Id.
        /// </summary>
        public void ClearFileContainedInRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearFileContainedInRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Detaches every file currently linked. Ids come from the resources that Get returns, via
        /// BuildGuidsFromResources. When the update holds no files, no break is sent.
        /// </summary>
        public void ClearFileContainedInRPMSoftwareUpdateById(global::System.Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            File[] resources = GetFileContainedInRPMSoftwareUpdateById(rPMSoftwareUpdateId, nsName, token, useHttps);
            if (((null != resources) 
                        && (0 < resources.Length))) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("FileContainedInRPMSoftwareUpdate"), rPMSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(resources));
            }
        }
        
        /// <summary>
        /// Builds file ids from the objects and forwards them together with the update's Id.
        /// </summary>
        public void RemoveFileContainedInRPMSoftwareUpdate(File[] file, RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps) {
            RemoveFileContainedInRPMSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(file), rPMSoftwareUpdate.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the given file links in one call; a null or empty id array skips the call.
        /// </summary>
        public void RemoveFileContainedInRPMSoftwareUpdateById(global::System.Guid[] fileIds, global::System.Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            if (((null != fileIds) 
                        && (0 < fileIds.Length))) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("FileContainedInRPMSoftwareUpdate"), rPMSoftwareUpdateId, fileIds);
            }
        }
        
        /// <summary>
        /// Forwards the update Id and the file Id to the ById form.
        /// </summary>
        public void SetFileContainedInRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, File file, string nsName, ProxySecurityToken token, bool useHttps) {
            SetFileContainedInRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, file.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Although the relation holds an array of files, Set leaves exactly one. With three files
        /// contained and Set called for a fourth, the three are broken first and the update ends
        /// with only the fourth. To keep existing files, form the association directly instead.
        /// </summary>
        public void SetFileContainedInRPMSoftwareUpdateById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearFileContainedInRPMSoftwareUpdateById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("FileContainedInRPMSoftwareUpdate"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Delegates with the update's Id to read the superseded components.
        /// </summary>
        public SoftwareComponent[] GetSupercededSoftwareComponentForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetSupercededSoftwareComponentForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same lookup with SupercededSoftwareComponentForRPMSoftwareUpdate as the association
        /// name. That spelling must match the one used by Clear, Remove and Set below.
        /// </summary>
        public SoftwareComponent[] GetSupercededSoftwareComponentForRPMSoftwareUpdateById(global::System.Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps) {
            return ((SoftwareComponent[])(ServiceHelper.GetAssociatedResourcesForParent(rPMSoftwareUpdateId, "SupercededSoftwareComponentForRPMSoftwareUpdate", typeof(RPMSoftwareUpdate), typeof(SoftwareComponent), nsName, token, useHttps)));
        }

        /// <summary>
        /// Object overload of the superseded clear.
        /// </summary>
        public void ClearSupercededSoftwareComponentForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearSupercededSoftwareComponentForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the superseded components and breaks all of their links at once. If the read is
        /// null or empty, nothing is broken.
        /// </summary>
        public void ClearSupercededSoftwareComponentForRPMSoftwareUpdateById(global::System.Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            SoftwareComponent[] resources = GetSupercededSoftwareComponentForRPMSoftwareUpdateById(rPMSoftwareUpdateId, nsName, token, useHttps);
            if (((null != resources) 
                        && (0 < resources.Length))) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForRPMSoftwareUpdate"), rPMSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(resources));
            }
        }
        
        /// <summary>
        /// Turns the component objects into ids and forwards them along with the update's Id.
        /// </summary>
        public void RemoveSupercededSoftwareComponentForRPMSoftwareUpdate(SoftwareComponent[] supercededSoftwareComponent, RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps) {
            RemoveSupercededSoftwareComponentForRPMSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(supercededSoftwareComponent), rPMSoftwareUpdate.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the listed superseded ids, and only when the array is non-null and
        /// non-empty.
        /// </summary>
        public void RemoveSupercededSoftwareComponentForRPMSoftwareUpdateById(global::System.Guid[] supercededSoftwareComponentIds, global::System.Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            if (((null != supercededSoftwareComponentIds) 
                        && (0 < supercededSoftwareComponentIds.Length))) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForRPMSoftwareUpdate"), rPMSoftwareUpdateId, supercededSoftwareComponentIds);
            }
        }
        
        /// <summary>
        /// Passes the update Id and the component Id to the replacing ById form.
        /// </summary>
        public void SetSupercededSoftwareComponentForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, SoftwareComponent supercededSoftwareComponent, string nsName, ProxySecurityToken token, bool useHttps) {
            SetSupercededSoftwareComponentForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, supercededSoftwareComponent.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces all superseded links with a single link to childId. The clear runs first so the
        /// new link is not swept away by it.
        /// </summary>
        public void SetSupercededSoftwareComponentForRPMSoftwareUpdateById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearSupercededSoftwareComponentForRPMSoftwareUpdateById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForRPMSoftwareUpdate"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Delegates with the update's Id to read the conflicting components.
        /// </summary>
        public SoftwareComponent[] GetConflictingSoftwareComponentForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetConflictingSoftwareComponentForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Lookup under ConflictingSoftwareComponentForRPMSoftwareUpdate, cast to
        /// SoftwareComponent[]. Same parent and child types as the Dependson and Superceded
        /// relations, told apart only by the name string.
        /// </summary>
        public SoftwareComponent[] GetConflictingSoftwareComponentForRPMSoftwareUpdateById(global::System.Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps) {
            return ((SoftwareComponent[])(ServiceHelper.GetAssociatedResourcesForParent(rPMSoftwareUpdateId, "ConflictingSoftwareComponentForRPMSoftwareUpdate", typeof(RPMSoftwareUpdate), typeof(SoftwareComponent), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Object overload of the conflict clear.
        /// </summary>
        public void ClearConflictingSoftwareComponentForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearConflictingSoftwareComponentForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Read-then-break: the conflicts found by Get are all detached in one call, and an empty
        /// or null read leaves the association untouched.
        /// </summary>
        public void ClearConflictingSoftwareComponentForRPMSoftwareUpdateById(global::System.Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            SoftwareComponent[] resources = GetConflictingSoftwareComponentForRPMSoftwareUpdateById(rPMSoftwareUpdateId, nsName, token, useHttps);
            if (((null != resources) 
                        && (0 < resources.Length))) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForRPMSoftwareUpdate"), rPMSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(resources));
            }
        }

        /// <summary>
        /// Converts the conflicting components to ids and forwards them with the update's Id.
        /// </summary>
        public void RemoveConflictingSoftwareComponentForRPMSoftwareUpdate(SoftwareComponent[] conflictingSoftwareComponent, RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps) {
            RemoveConflictingSoftwareComponentForRPMSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(conflictingSoftwareComponent), rPMSoftwareUpdate.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the listed conflict ids. With an empty array nothing is sent, so the
        /// update's other conflicts stay.
        /// </summary>
        public void RemoveConflictingSoftwareComponentForRPMSoftwareUpdateById(global::System.Guid[] conflictingSoftwareComponentIds, global::System.Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            if (((null != conflictingSoftwareComponentIds) 
                        && (0 < conflictingSoftwareComponentIds.Length))) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForRPMSoftwareUpdate"), rPMSoftwareUpdateId, conflictingSoftwareComponentIds);
            }
        }

        /// <summary>
        /// Forwards both Ids; any existing conflicts are replaced, not added to.
        /// </summary>
        public void SetConflictingSoftwareComponentForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, SoftwareComponent conflictingSoftwareComponent, string nsName, ProxySecurityToken token, bool useHttps) {
            SetConflictingSoftwareComponentForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, conflictingSoftwareComponent.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// After success, the update conflicts with childId alone. Because the clear and the form
        /// are separate calls, a failure in FormAssociation leaves no conflicts recorded.
        /// </summary>
        public void SetConflictingSoftwareComponentForRPMSoftwareUpdateById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearConflictingSoftwareComponentForRPMSoftwareUpdateById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForRPMSoftwareUpdate"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Delegates with the update's Id to read the contained components.
        /// </summary>
        public SoftwareComponent[] GetSoftwareComponentContainedInRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetSoftwareComponentContainedInRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Lookup under SoftwareComponentContainedInRPMSoftwareUpdate with SoftwareComponent as the
        /// child type.
        /// </summary>
        public SoftwareComponent[] GetSoftwareComponentContainedInRPMSoftwareUpdateById(global::System.Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps) {
            return ((SoftwareComponent[])(ServiceHelper.GetAssociatedResourcesForParent(rPMSoftwareUpdateId, "SoftwareComponentContainedInRPMSoftwareUpdate", typeof(RPMSoftwareUpdate), typeof(SoftwareComponent), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Object overload of the contained-component clear.
        /// </summary>
        public void ClearSoftwareComponentContainedInRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearSoftwareComponentContainedInRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Detaches all contained components found by the read, in one BreakAssociation call;
        /// nothing is sent when none are found.
        /// </summary>
        public void ClearSoftwareComponentContainedInRPMSoftwareUpdateById(global::System.Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            SoftwareComponent[] resources = GetSoftwareComponentContainedInRPMSoftwareUpdateById(rPMSoftwareUpdateId, nsName, token, useHttps);
            if (((null != resources) 
                        && (0 < resources.Length))) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInRPMSoftwareUpdate"), rPMSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(resources));
            }
        }
        
        /// <summary>
        /// Builds component ids from the objects and forwards them with the update's Id.
        /// </summary>
        public void RemoveSoftwareComponentContainedInRPMSoftwareUpdate(SoftwareComponent[] softwareComponent, RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps) {
            RemoveSoftwareComponentContainedInRPMSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(softwareComponent), rPMSoftwareUpdate.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the given contained-component ids; a null or empty array is a no-op on the
        /// association.
        /// </summary>
        public void RemoveSoftwareComponentContainedInRPMSoftwareUpdateById(global::System.Guid[] softwareComponentIds, global::System.Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            if (((null != softwareComponentIds) 
                        && (0 < softwareComponentIds.Length))) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInRPMSoftwareUpdate"), rPMSoftwareUpdateId, softwareComponentIds);
            }
        }
        
        /// <summary>
        /// Forwards both Ids to the replacing setter.
        /// </summary>
        public void SetSoftwareComponentContainedInRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, SoftwareComponent softwareComponent, string nsName, ProxySecurityToken token, bool useHttps) {
            SetSoftwareComponentContainedInRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, softwareComponent.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Leaves exactly one contained component: the previous ones are broken first, then childId
        /// is linked.
        /// </summary>
        public void SetSoftwareComponentContainedInRPMSoftwareUpdateById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearSoftwareComponentContainedInRPMSoftwareUpdateById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInRPMSoftwareUpdate"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Delegates with the update's Id; a null update throws NullReferenceException.
        /// </summary>
        public Company GetCompanyForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetCompanyForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Treats the company relation as single-valued on top of the same array lookup. The
        /// element at index 0 is returned when there is at least one, otherwise null. With two
        /// linked companies, whichever the helper lists first is returned.
        /// </summary>
        public Company GetCompanyForRPMSoftwareUpdateById(global::System.Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps) {
            Company[] resources = ((Company[])(ServiceHelper.GetAssociatedResourcesForParent(rPMSoftwareUpdateId, "CompanyForRPMSoftwareUpdate", typeof(RPMSoftwareUpdate), typeof(Company), nsName, token, useHttps)));
            if ((0 < resources.Length)) {
                return resources[0];
            }
            return null;
        }
        
        /// <summary>
        /// Object overload of the company clear.
        /// </summary>
        public void ClearCompanyForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearCompanyForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks at most one link per call, namely the company that Get returns. With no company
        /// linked, no break is sent. If two are linked, one call detaches only the first, and a
        /// second call is needed for the other.
        /// </summary>
        public void ClearCompanyForRPMSoftwareUpdateById(global::System.Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            Company resource = GetCompanyForRPMSoftwareUpdateById(rPMSoftwareUpdateId, nsName, token, useHttps);
            if ((null != resource)) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CompanyForRPMSoftwareUpdate"), rPMSoftwareUpdateId, new global::System.Guid[] {
                            resource.Id});
            }
        }
        
        /// <summary>
        /// Forwards the update Id and the company Id to the ById setter.
        /// </summary>
        public void SetCompanyForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, Company company, string nsName, ProxySecurityToken token, bool useHttps) {
            SetCompanyForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, company.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the update's company. The current one, found through Get, is detached before
        /// the new link is formed, so a single prior company is swapped for childId.
        /// </summary>
        public void SetCompanyForRPMSoftwareUpdateById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearCompanyForRPMSoftwareUpdateById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("CompanyForRPMSoftwareUpdate"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Delegates with the update's Id to read the applicable software releases.
        /// </summary>
        public SoftwareRelease[] GetApplicableSoftwareReleaseForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetApplicableSoftwareReleaseForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Lookup under ApplicableSoftwareReleaseForRPMSoftwareUpdate, with SoftwareRelease as the
        /// child type and cast to SoftwareRelease[].
        /// </summary>
        public SoftwareRelease[] GetApplicableSoftwareReleaseForRPMSoftwareUpdateById(global::System.Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps) {
            return ((SoftwareRelease[])(ServiceHelper.GetAssociatedResourcesForParent(rPMSoftwareUpdateId, "ApplicableSoftwareReleaseForRPMSoftwareUpdate", typeof(RPMSoftwareUpdate), typeof(SoftwareRelease), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Object overload of the software-release clear.
        /// </summary>
        public void ClearApplicableSoftwareReleaseForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearApplicableSoftwareReleaseForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the applicable releases and breaks all of their links in one call. A null or empty
        /// read skips the break.
        /// </summary>
        public void ClearApplicableSoftwareReleaseForRPMSoftwareUpdateById(global::System.Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            SoftwareRelease[] resources = GetApplicableSoftwareReleaseForRPMSoftwareUpdateById(rPMSoftwareUpdateId, nsName, token, useHttps);
            if (((null != resources) 
                        && (0 < resources.Length))) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForRPMSoftwareUpdate"), rPMSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(resources));
            }
        }
        
        /// <summary>
        /// Builds release ids from the objects with BuildGuidsFromResources and forwards them with
        /// the update's Id to RemoveApplicableSoftwareReleaseForRPMSoftwareUpdateById. A null
        /// update throws NullReferenceException after the ids are built.
        /// </summary>
        public void RemoveApplicableSoftwareReleaseForRPMSoftwareUpdate(SoftwareRelease[] applicableSoftwareRelease, RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps) {
            RemoveApplicableSoftwareReleaseForRPMSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(applicableSoftwareRelease), rPMSoftwareUpdate.Id, nsName, token, useHttps);
        }
    }
}
