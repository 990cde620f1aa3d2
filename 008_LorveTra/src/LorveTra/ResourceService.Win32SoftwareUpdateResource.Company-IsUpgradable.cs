/*
 * Links a Win32SoftwareUpdateResource, addressed by its Guid, to other resources through named
 * associations on a resource model service, and reads those links back. Each overload that takes a
 * resource object only reads its Id and forwards to the matching ById method, so the ById methods
 * hold all the logic. Readers call ServiceHelper.GetAssociatedResourcesForParent. Clear reads the
 * current links and breaks them, Remove breaks the ids it is given, and Set clears first and then
 * forms one new link. Every call passes nsName, token and useHttps through to ServiceHelper, and
 * this class part keeps no state between calls.
 */
namespace LorveTra {
    
    /// <summary>Support class for model based web service Win32SoftwareUpdateResource.</summary>
    /// <remarks>Auto generated code.</remarks>
    public partial class ResourceService {
        
        /// <summary>
        /// Operation SetCompanyForWin32SoftwareUpdateResourceById
        /// </summary>
        /// <param name="parentId">CompanyForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="childId">CompanyForWin32SoftwareUpdateResource.CompaniesCatalog</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void SetCompanyForWin32SoftwareUpdateResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // This service is fetched before the clear step runs. Only the FormAssociation call
            // below uses it, because the clear step receives the connection settings and works
            // from those.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Runs the Company clear step for parentId before linking, so what this call leaves
            // behind depends on that step. Every Set...ById in this file uses the same
            // clear-then-form order.
            this.ClearCompanyForWin32SoftwareUpdateResourceById(parentId, nsName, token, useHttps);
            // The association is named by a string that EnumHelper.GetGuidForEnum turns into a
            // Guid. The string must be spelled exactly as that helper expects, or the link is
            // formed under the wrong identifier or not at all. The child goes in as a one-element
            // array.
            service.FormAssociation(EnumHelper.GetGuidForEnum("CompanyForWin32SoftwareUpdateResource"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Operation GetApplicableSoftwareReleaseForWin32SoftwareUpdateResource
        /// </summary>
        /// <param name="win32SoftwareUpdateResource">ApplicableSoftwareReleaseForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public SoftwareRelease[] GetApplicableSoftwareReleaseForWin32SoftwareUpdateResource(LorveTra.Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Only Id is read from the passed resource. A null argument throws
            // NullReferenceException here, before any service is contacted.
            return this.GetApplicableSoftwareReleaseForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Operation GetApplicableSoftwareReleaseForWin32SoftwareUpdateResourceById
        /// </summary>
        /// <param name="win32SoftwareUpdateResourceId">ApplicableSoftwareReleaseForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public SoftwareRelease[] GetApplicableSoftwareReleaseForWin32SoftwareUpdateResourceById(global::System.Guid win32SoftwareUpdateResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The helper's result is cast to SoftwareRelease[], so a different array type coming
            // back throws InvalidCastException. Type.GetType with a namespace-qualified name and
            // no assembly name searches only the calling assembly and the core library, so both
            // classes must be compiled into this assembly.
            return ((SoftwareRelease[])(ServiceHelper.GetAssociatedResourcesForParent(win32SoftwareUpdateResourceId, "ApplicableSoftwareReleaseForWin32SoftwareUpdateResource", global::System.Type.GetType("LorveTra.Win32SoftwareUpdateResource"), global::System.Type.GetType("LorveTra.SoftwareRelease"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Operation ClearApplicableSoftwareReleaseForWin32SoftwareUpdateResource
        /// </summary>
        /// <param name="win32SoftwareUpdateResource">ApplicableSoftwareReleaseForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void ClearApplicableSoftwareReleaseForWin32SoftwareUpdateResource(LorveTra.Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Only the Id of the object matters, so other fields of a stale copy do not change
            // which release links are broken.
            this.ClearApplicableSoftwareReleaseForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Operation ClearApplicableSoftwareReleaseForWin32SoftwareUpdateResourceById
        /// </summary>
        /// <param name="win32SoftwareUpdateResourceId">ApplicableSoftwareReleaseForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void ClearApplicableSoftwareReleaseForWin32SoftwareUpdateResourceById(global::System.Guid win32SoftwareUpdateResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // This instance is used only for the break step. The read on the next line goes
            // through ServiceHelper, so a clear costs one read and at most one write.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current links are read so that their Guids can be handed to BreakAssociation.
            // Only what this read returns is broken, so a link added by another caller after the
            // read stays in place.
            SoftwareRelease[] itemsToDelete = this.GetApplicableSoftwareReleaseForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResourceId, nsName, token, useHttps);
            // A null result is treated the same as no links, and no request is sent.
            if ((itemsToDelete != null)) {
                // An empty array also skips the write, so a resource with no linked releases never
                // triggers a BreakAssociation call with an empty id list.
                if ((0 < itemsToDelete.Length)) {
                    // All links read above go out in one call. For example, with releases R1, R2
                    // and R3 linked, the three Guids built from those objects are broken together
                    // under the applicable-release association Guid.
                    service.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, ServiceHelper.BuildGuidsFromResources(itemsToDelete));
                }
            }
        }
        
        /// <summary>
        /// Operation RemoveApplicableSoftwareReleaseForWin32SoftwareUpdateResource
        /// </summary>
        /// <param name="applicableSoftwareRelease">ApplicableSoftwareReleaseForWin32SoftwareUpdateResource.SoftwareRelease</param>
        /// <param name="win32SoftwareUpdateResource">ApplicableSoftwareReleaseForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void RemoveApplicableSoftwareReleaseForWin32SoftwareUpdateResource(SoftwareRelease[] applicableSoftwareRelease, LorveTra.Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The release objects are turned into Guids before the ById method runs its null and
            // empty checks. How a null or empty array behaves here therefore depends on
            // BuildGuidsFromResources first. A null resource throws when its Id is read.
            this.RemoveApplicableSoftwareReleaseForWin32SoftwareUpdateResourceById(ServiceHelper.BuildGuidsFromResources(applicableSoftwareRelease), win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Operation RemoveApplicableSoftwareReleaseForWin32SoftwareUpdateResourceById
        /// </summary>
        /// <param name="applicableSoftwareReleaseIds">ApplicableSoftwareReleaseForWin32SoftwareUpdateResource.SoftwareRelease</param>
        /// <param name="win32SoftwareUpdateResourceId">ApplicableSoftwareReleaseForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void RemoveApplicableSoftwareReleaseForWin32SoftwareUpdateResourceById(global::System.Guid[] applicableSoftwareReleaseIds, global::System.Guid win32SoftwareUpdateResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The service is obtained even when the id array turns out to be null or empty and
            // nothing is sent afterwards.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Null is accepted and handled like an empty list, so callers need not guard against
            // it.
            if ((applicableSoftwareReleaseIds != null)) {
                // A zero-length array sends nothing, which keeps empty requests away from the
                // service.
                if ((0 < applicableSoftwareReleaseIds.Length)) {
                    // Only the listed release ids are unlinked, and other releases linked to the
                    // same resource stay. The Clear method is different: it unlinks everything it
                    // reads. Ids are sent exactly as given, duplicates included.
                    service.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, applicableSoftwareReleaseIds);
                }
            }
        }
        
        /// <summary>
        /// Operation SetApplicableSoftwareReleaseForWin32SoftwareUpdateResource
        /// </summary>
        /// <param name="win32SoftwareUpdateResource">ApplicableSoftwareReleaseForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="applicableSoftwareRelease">ApplicableSoftwareReleaseForWin32SoftwareUpdateResource.SoftwareRelease</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void SetApplicableSoftwareReleaseForWin32SoftwareUpdateResource(LorveTra.Win32SoftwareUpdateResource win32SoftwareUpdateResource, SoftwareRelease applicableSoftwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Both arguments are dereferenced for Id, so a null resource or a null release throws
            // before any request is made.
            this.SetApplicableSoftwareReleaseForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, applicableSoftwareRelease.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Operation SetApplicableSoftwareReleaseForWin32SoftwareUpdateResourceById
        /// </summary>
        /// <param name="parentId">ApplicableSoftwareReleaseForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="childId">ApplicableSoftwareReleaseForWin32SoftwareUpdateResource.SoftwareRelease</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void SetApplicableSoftwareReleaseForWin32SoftwareUpdateResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Fetched before the clear step. The Clear method gets its own service, so one Set
            // makes two GetService calls and two service instances exist during it.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear breaks every release link it reads, so Set replaces the whole list with one
            // entry. A resource linked to R1 and R2 ends up linked only to childId. If the link
            // were formed first, this step would read it back and break it again.
            this.ClearApplicableSoftwareReleaseForWin32SoftwareUpdateResourceById(parentId, nsName, token, useHttps);
            // Exactly one release is attached. This method offers no way to add a release while
            // keeping the ones already linked.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForWin32SoftwareUpdateResource"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Operation GetServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResource
        /// </summary>
        /// <param name="win32SoftwareUpdateResource">ServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResource(LorveTra.Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards just the Id. The ById reader's cast of a null helper result stays null, so
            // callers of either overload may receive null as well as an empty array.
            return this.GetServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Operation GetServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResourceById
        /// </summary>
        /// <param name="win32SoftwareUpdateResourceId">ServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResourceById(global::System.Guid win32SoftwareUpdateResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The association name and the LorveTra.ServiceDeskChange type name must match the
            // model and resolve through Type.GetType. A null Type from a renamed class breaks the
            // lookup.
            return ((ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(win32SoftwareUpdateResourceId, "ServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResource", global::System.Type.GetType("LorveTra.Win32SoftwareUpdateResource"), global::System.Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Operation ClearServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResource
        /// </summary>
        /// <param name="win32SoftwareUpdateResource">ServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void ClearServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResource(LorveTra.Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Delegates to the ById clear, which decides for itself which service desk change
            // links exist, so the caller supplies no list.
            this.ClearServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Operation ClearServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResourceById
        /// </summary>
        /// <param name="win32SoftwareUpdateResourceId">ServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void ClearServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResourceById(global::System.Guid win32SoftwareUpdateResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // This instance serves only the BreakAssociation call further down. The read before it
            // goes through the reader method.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current set of linked changes becomes the list to remove. Changes linked after
            // this read are not touched by this call.
            ServiceDeskChange[] itemsToDelete = this.GetServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResourceId, nsName, token, useHttps);
            // The reader can pass through a null result from the helper. It is checked here so
            // that Length is not read on a null array.
            if ((itemsToDelete != null)) {
                // When no change is linked, no break request is made.
                if ((0 < itemsToDelete.Length)) {
                    // Example: with changes C1 and C2 linked, the Guids of both are built from the
                    // objects just read and broken in a single request under the changes
                    // association Guid.
                    service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, ServiceHelper.BuildGuidsFromResources(itemsToDelete));
                }
            }
        }
        
        /// <summary>
        /// Operation RemoveServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResource
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResource">ServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResource.ServiceDeskChange</param>
        /// <param name="win32SoftwareUpdateResource">ServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void RemoveServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResource(ServiceDeskChange[] serviceDeskChangesAffectingResource, LorveTra.Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The parent Id comes from the resource and the child Ids come from converting the
            // change array. A null resource throws when Id is read, after the array conversion has
            // already run.
            this.RemoveServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Operation RemoveServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResourceById
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResourceIds">ServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResource.ServiceDeskChange</param>
        /// <param name="win32SoftwareUpdateResourceId">ServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void RemoveServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResourceById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid win32SoftwareUpdateResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The service is fetched up front, before the id array is checked.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null id array is a no-op rather than an error.
            if ((serviceDeskChangesAffectingResourceIds != null)) {
                // An empty array also sends nothing, so a caller with nothing to remove can pass
                // an empty array directly.
                if ((0 < serviceDeskChangesAffectingResourceIds.Length)) {
                    // The caller's ids go to the service unchanged. Only the named changes are
                    // unlinked from this resource, and any others remain.
                    service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, serviceDeskChangesAffectingResourceIds);
                }
            }
        }
        
        /// <summary>
        /// Operation SetServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResource
        /// </summary>
        /// <param name="win32SoftwareUpdateResource">ServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="serviceDeskChangesAffectingResource">ServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResource.ServiceDeskChange</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void SetServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResource(LorveTra.Win32SoftwareUpdateResource win32SoftwareUpdateResource, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Reads Id from the resource and from the change. Either being null throws
            // NullReferenceException before anything is sent.
            this.SetServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Operation SetServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResourceById
        /// </summary>
        /// <param name="parentId">ServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="childId">ServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResource.ServiceDeskChange</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void SetServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Obtained before clearing, and used only for the final FormAssociation.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Removes every change link currently read for parentId, so the list of affected
            // changes shrinks to the single child formed next. With three changes linked, all
            // three are broken here first.
            this.ClearServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResourceById(parentId, nsName, token, useHttps);
            // Forms the one new link. The order matters: running it before the clear would let the
            // clear read this link and break it.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWin32SoftwareUpdateResource"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Operation GetServiceDeskProblemsForWin32SoftwareUpdateResource
        /// </summary>
        /// <param name="win32SoftwareUpdateResource">ServiceDeskProblemsForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public ServiceDeskProblem[] GetServiceDeskProblemsForWin32SoftwareUpdateResource(LorveTra.Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards the Id to the ById reader. The result array may be null, empty, or hold any
            // number of problems.
            return this.GetServiceDeskProblemsForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Operation GetServiceDeskProblemsForWin32SoftwareUpdateResourceById
        /// </summary>
        /// <param name="win32SoftwareUpdateResourceId">ServiceDeskProblemsForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public ServiceDeskProblem[] GetServiceDeskProblemsForWin32SoftwareUpdateResourceById(global::System.Guid win32SoftwareUpdateResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Same reader shape as the other list associations, with ServiceDeskProblem as the
            // child type. The explicit cast throws InvalidCastException if the helper returns an
            // array of some other element type.
            return ((ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(win32SoftwareUpdateResourceId, "ServiceDeskProblemsForWin32SoftwareUpdateResource", global::System.Type.GetType("LorveTra.Win32SoftwareUpdateResource"), global::System.Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Operation ClearServiceDeskProblemsForWin32SoftwareUpdateResource
        /// </summary>
        /// <param name="win32SoftwareUpdateResource">ServiceDeskProblemsForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void ClearServiceDeskProblemsForWin32SoftwareUpdateResource(LorveTra.Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Delegates to the ById clear. Only the resource's Id takes part.
            this.ClearServiceDeskProblemsForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Operation ClearServiceDeskProblemsForWin32SoftwareUpdateResourceById
        /// </summary>
        /// <param name="win32SoftwareUpdateResourceId">ServiceDeskProblemsForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void ClearServiceDeskProblemsForWin32SoftwareUpdateResourceById(global::System.Guid win32SoftwareUpdateResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // This service handles the break. Reading the current links uses the reader method and
            // its own path through ServiceHelper.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The problems to unlink come from the service itself, not from the caller, so the
            // clear reflects whatever is linked at the moment of this read.
            ServiceDeskProblem[] itemsToDelete = this.GetServiceDeskProblemsForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResourceId, nsName, token, useHttps);
            // Guards against a null reader result before Length is read.
            if ((itemsToDelete != null)) {
                // No linked problems means no request. With zero items, BreakAssociation is never
                // called.
                if ((0 < itemsToDelete.Length)) {
                    // Example: problems P1, P2, P3 and P4 linked means four Guids broken in one
                    // request. A failure in that call leaves the links as the service keeps them,
                    // since nothing is retried here.
                    service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, ServiceHelper.BuildGuidsFromResources(itemsToDelete));
                }
            }
        }
        
        /// <summary>
        /// Operation RemoveServiceDeskProblemsForWin32SoftwareUpdateResource
        /// </summary>
        /// <param name="serviceDeskProblems">ServiceDeskProblemsForWin32SoftwareUpdateResource.ServiceDeskProblem</param>
        /// <param name="win32SoftwareUpdateResource">ServiceDeskProblemsForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void RemoveServiceDeskProblemsForWin32SoftwareUpdateResource(ServiceDeskProblem[] serviceDeskProblems, LorveTra.Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Converts the problem objects to Guids, then forwards with the resource's Id. A null
            // resource throws on the Id read.
            this.RemoveServiceDeskProblemsForWin32SoftwareUpdateResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Operation RemoveServiceDeskProblemsForWin32SoftwareUpdateResourceById
        /// </summary>
        /// <param name="serviceDeskProblemsIds">ServiceDeskProblemsForWin32SoftwareUpdateResource.ServiceDeskProblem</param>
        /// <param name="win32SoftwareUpdateResourceId">ServiceDeskProblemsForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void RemoveServiceDeskProblemsForWin32SoftwareUpdateResourceById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid win32SoftwareUpdateResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Fetched before the id array is validated, even when nothing ends up being sent.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null array is accepted and ignored.
            if ((serviceDeskProblemsIds != null)) {
                // A zero-length array also skips the request.
                if ((0 < serviceDeskProblemsIds.Length)) {
                    // Breaks only the listed problem ids for this resource. Unlike the Clear
                    // method, no read happens first, so the caller decides exactly which links go.
                    service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, serviceDeskProblemsIds);
                }
            }
        }
        
        /// <summary>
        /// Operation SetServiceDeskProblemsForWin32SoftwareUpdateResource
        /// </summary>
        /// <param name="win32SoftwareUpdateResource">ServiceDeskProblemsForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="serviceDeskProblems">ServiceDeskProblemsForWin32SoftwareUpdateResource.ServiceDeskProblem</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void SetServiceDeskProblemsForWin32SoftwareUpdateResource(LorveTra.Win32SoftwareUpdateResource win32SoftwareUpdateResource, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Both the resource and the problem must be non-null, since each one's Id is read
            // here.
            this.SetServiceDeskProblemsForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Operation SetServiceDeskProblemsForWin32SoftwareUpdateResourceById
        /// </summary>
        /// <param name="parentId">ServiceDeskProblemsForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="childId">ServiceDeskProblemsForWin32SoftwareUpdateResource.ServiceDeskProblem</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void SetServiceDeskProblemsForWin32SoftwareUpdateResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Service for the final link. The clear step connects separately with the same nsName,
            // token and useHttps.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Unlinks every problem the reader returns for parentId. Set therefore leaves exactly
            // one problem linked: a resource with P1 and P2 ends with only childId.
            this.ClearServiceDeskProblemsForWin32SoftwareUpdateResourceById(parentId, nsName, token, useHttps);
            // Links the single child. It has to come after the clear, or the clear would read it
            // and break it.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWin32SoftwareUpdateResource"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Operation GetIsInstalledForWin32SoftwareUpdateResource
        /// </summary>
        /// <param name="win32SoftwareUpdateResource">IsInstalledForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public LorveTra.InventoryRule GetIsInstalledForWin32SoftwareUpdateResource(LorveTra.Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards the Id. The result is one InventoryRule or null, never an array.
            return this.GetIsInstalledForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Operation GetIsInstalledForWin32SoftwareUpdateResourceById
        /// </summary>
        /// <param name="win32SoftwareUpdateResourceId">IsInstalledForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public LorveTra.InventoryRule GetIsInstalledForWin32SoftwareUpdateResourceById(global::System.Guid win32SoftwareUpdateResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The association is read as a list even though a single rule is expected. The cast
            // requires the helper to return InventoryRule[], and a different element type throws
            // InvalidCastException.
            LorveTra.InventoryRule[] retIsInstalled = ((LorveTra.InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(win32SoftwareUpdateResourceId, "IsInstalledForWin32SoftwareUpdateResource", global::System.Type.GetType("LorveTra.Win32SoftwareUpdateResource"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
            // When any rule is linked, the first one in the order the helper returns is used. With
            // rules X and Y both linked, X is returned and Y is not reported.
            if ((0 < retIsInstalled.Length)) {
                return retIsInstalled[0];
            }
            // No linked rule yields null instead of an exception. The Clear method relies on this
            // null to skip its break call.
            return null;
        }
        
        /// <summary>
        /// Operation ClearIsInstalledForWin32SoftwareUpdateResource
        /// </summary>
        /// <param name="win32SoftwareUpdateResource">IsInstalledForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void ClearIsInstalledForWin32SoftwareUpdateResource(LorveTra.Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Delegates to the ById clear using only the resource's Id.
            this.ClearIsInstalledForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Operation ClearIsInstalledForWin32SoftwareUpdateResourceById
        /// </summary>
        /// <param name="win32SoftwareUpdateResourceId">IsInstalledForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void ClearIsInstalledForWin32SoftwareUpdateResourceById(global::System.Guid win32SoftwareUpdateResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // This instance is used for the break, and only when a rule is found.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Takes the one rule the reader reports, which is the first element of whatever the
            // helper returns.
            LorveTra.InventoryRule currentIsInstalled = this.GetIsInstalledForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResourceId, nsName, token, useHttps);
            // Null means nothing is linked, so no request is sent.
            if ((currentIsInstalled != null)) {
                // Breaks only the Id of the rule the reader returned, wrapped in a one-element
                // array, so one call unlinks one rule.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, new global::System.Guid[] {
                            currentIsInstalled.Id});
            }
        }
        
        /// <summary>
        /// Operation SetIsInstalledForWin32SoftwareUpdateResource
        /// </summary>
        /// <param name="win32SoftwareUpdateResource">IsInstalledForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="isInstalled">IsInstalledForWin32SoftwareUpdateResource.InventoryRule</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void SetIsInstalledForWin32SoftwareUpdateResource(LorveTra.Win32SoftwareUpdateResource win32SoftwareUpdateResource, LorveTra.InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Reads Id from the resource and from the rule, so either being null throws before the
            // service is contacted.
            this.SetIsInstalledForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Operation SetIsInstalledForWin32SoftwareUpdateResourceById
        /// </summary>
        /// <param name="parentId">IsInstalledForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="childId">IsInstalledForWin32SoftwareUpdateResource.InventoryRule</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void SetIsInstalledForWin32SoftwareUpdateResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Used for the FormAssociation after the clear. The clear step connects on its own.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Drops the rule the reader currently reports for parentId, so the new rule takes its
            // place instead of sitting beside it.
            this.ClearIsInstalledForWin32SoftwareUpdateResourceById(parentId, nsName, token, useHttps);
            // Links the new rule. For example, with rule A linked, Set with rule B first breaks A
            // and then forms B, which leaves B as the rule the reader returns.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWin32SoftwareUpdateResource"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Operation GetIsApplicableForWin32SoftwareUpdateResource
        /// </summary>
        /// <param name="win32SoftwareUpdateResource">IsApplicableForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public LorveTra.InventoryRule GetIsApplicableForWin32SoftwareUpdateResource(LorveTra.Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards the Id. The ById reader returns a single rule or null.
            return this.GetIsApplicableForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Operation GetIsApplicableForWin32SoftwareUpdateResourceById
        /// </summary>
        /// <param name="win32SoftwareUpdateResourceId">IsApplicableForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public LorveTra.InventoryRule GetIsApplicableForWin32SoftwareUpdateResourceById(global::System.Guid win32SoftwareUpdateResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Read as a list although a single rule is wanted. The cast expects InventoryRule[]
            // from the helper, and any other array type throws InvalidCastException.
            LorveTra.InventoryRule[] retIsApplicable = ((LorveTra.InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(win32SoftwareUpdateResourceId, "IsApplicableForWin32SoftwareUpdateResource", global::System.Type.GetType("LorveTra.Win32SoftwareUpdateResource"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
            // Only the first element is returned when the list is non-empty. Further rules in the
            // list are ignored by this method and by the Clear that uses it.
            if ((0 < retIsApplicable.Length)) {
                return retIsApplicable[0];
            }
            // Null signals that no applicability rule is linked. Callers must check for it before
            // reading members of the result.
            return null;
        }
        
        /// <summary>
        /// Operation ClearIsApplicableForWin32SoftwareUpdateResource
        /// </summary>
        /// <param name="win32SoftwareUpdateResource">IsApplicableForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void ClearIsApplicableForWin32SoftwareUpdateResource(LorveTra.Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Only the resource's Id is passed on to the ById clear.
            this.ClearIsApplicableForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Operation ClearIsApplicableForWin32SoftwareUpdateResourceById
        /// </summary>
        /// <param name="win32SoftwareUpdateResourceId">IsApplicableForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void ClearIsApplicableForWin32SoftwareUpdateResourceById(global::System.Guid win32SoftwareUpdateResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Service for the break call. It is fetched even when no rule is linked and nothing is
            // sent.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Gets the currently linked rule through the reader, which yields null when the list
            // is empty.
            LorveTra.InventoryRule currentIsApplicable = this.GetIsApplicableForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResourceId, nsName, token, useHttps);
            // Skips the request when no rule is linked, so clearing an unlinked resource causes no
            // write.
            if ((currentIsApplicable != null)) {
                // Unlinks exactly one rule Id, the one the reader picked as first.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, new global::System.Guid[] {
                            currentIsApplicable.Id});
            }
        }
        
        /// <summary>
        /// Operation SetIsApplicableForWin32SoftwareUpdateResource
        /// </summary>
        /// <param name="win32SoftwareUpdateResource">IsApplicableForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="isApplicable">IsApplicableForWin32SoftwareUpdateResource.InventoryRule</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void SetIsApplicableForWin32SoftwareUpdateResource(LorveTra.Win32SoftwareUpdateResource win32SoftwareUpdateResource, LorveTra.InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Dereferences both arguments for their Ids. A null resource or rule throws here.
            this.SetIsApplicableForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Operation SetIsApplicableForWin32SoftwareUpdateResourceById
        /// </summary>
        /// <param name="parentId">IsApplicableForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="childId">IsApplicableForWin32SoftwareUpdateResource.InventoryRule</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void SetIsApplicableForWin32SoftwareUpdateResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Used only for the final link. The clear step resolves its own service from the same
            // settings.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clears the current applicability rule first, so after Set the reader returns the new
            // rule and not an old one left first in the list.
            this.ClearIsApplicableForWin32SoftwareUpdateResourceById(parentId, nsName, token, useHttps);
            // Forms the one-element link. Swapping this line with the clear would let the clear
            // pick up and break the rule just linked.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWin32SoftwareUpdateResource"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Operation GetServiceDeskIncidentsForWin32SoftwareUpdateResource
        /// </summary>
        /// <param name="win32SoftwareUpdateResource">ServiceDeskIncidentsForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForWin32SoftwareUpdateResource(LorveTra.Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards the Id. The array returned may be null or empty as well as filled.
            return this.GetServiceDeskIncidentsForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Operation GetServiceDeskIncidentsForWin32SoftwareUpdateResourceById
        /// </summary>
        /// <param name="win32SoftwareUpdateResourceId">ServiceDeskIncidentsForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForWin32SoftwareUpdateResourceById(global::System.Guid win32SoftwareUpdateResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Same reader form as the other incident-style lists, with ServiceDeskIncident as the
            // child type. The explicit array cast throws InvalidCastException if the helper
            // returns another element type.
            return ((ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(win32SoftwareUpdateResourceId, "ServiceDeskIncidentsForWin32SoftwareUpdateResource", global::System.Type.GetType("LorveTra.Win32SoftwareUpdateResource"), global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Operation ClearServiceDeskIncidentsForWin32SoftwareUpdateResource
        /// </summary>
        /// <param name="win32SoftwareUpdateResource">ServiceDeskIncidentsForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void ClearServiceDeskIncidentsForWin32SoftwareUpdateResource(LorveTra.Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Delegates to the ById clear, which works out the current incidents itself.
            this.ClearServiceDeskIncidentsForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Operation ClearServiceDeskIncidentsForWin32SoftwareUpdateResourceById
        /// </summary>
        /// <param name="win32SoftwareUpdateResourceId">ServiceDeskIncidentsForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void ClearServiceDeskIncidentsForWin32SoftwareUpdateResourceById(global::System.Guid win32SoftwareUpdateResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // This service instance carries the break request. The read goes through the reader.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The list of incidents to unlink is read from the service at this moment. Incidents
            // linked afterwards are not part of this clear.
            ServiceDeskIncident[] itemsToDelete = this.GetServiceDeskIncidentsForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResourceId, nsName, token, useHttps);
            // A null reader result counts as no incidents.
            if ((itemsToDelete != null)) {
                // Zero incidents means no request, so clearing an empty list costs just the read.
                if ((0 < itemsToDelete.Length)) {
                    // Example: incidents I1 and I2 linked gives two Guids, both removed from the
                    // resource in one BreakAssociation under the incidents association Guid.
                    service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, ServiceHelper.BuildGuidsFromResources(itemsToDelete));
                }
            }
        }
        
        /// <summary>
        /// Operation RemoveServiceDeskIncidentsForWin32SoftwareUpdateResource
        /// </summary>
        /// <param name="serviceDeskIncidents">ServiceDeskIncidentsForWin32SoftwareUpdateResource.ServiceDeskIncident</param>
        /// <param name="win32SoftwareUpdateResource">ServiceDeskIncidentsForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void RemoveServiceDeskIncidentsForWin32SoftwareUpdateResource(ServiceDeskIncident[] serviceDeskIncidents, LorveTra.Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Builds Guids from the incident objects before forwarding. A null resource throws
            // when its Id is read.
            this.RemoveServiceDeskIncidentsForWin32SoftwareUpdateResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Operation RemoveServiceDeskIncidentsForWin32SoftwareUpdateResourceById
        /// </summary>
        /// <param name="serviceDeskIncidentsIds">ServiceDeskIncidentsForWin32SoftwareUpdateResource.ServiceDeskIncident</param>
        /// <param name="win32SoftwareUpdateResourceId">ServiceDeskIncidentsForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void RemoveServiceDeskIncidentsForWin32SoftwareUpdateResourceById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid win32SoftwareUpdateResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Fetched before checking the ids, even when the array is null or empty.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null array is treated as nothing to remove.
            if ((serviceDeskIncidentsIds != null)) {
                // An empty array sends no request either.
                if ((0 < serviceDeskIncidentsIds.Length)) {
                    // Unlinks only the given incident ids and keeps the rest. Ids are passed
                    // exactly as supplied.
                    service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, serviceDeskIncidentsIds);
                }
            }
        }
        
        /// <summary>
        /// Operation SetServiceDeskIncidentsForWin32SoftwareUpdateResource
        /// </summary>
        /// <param name="win32SoftwareUpdateResource">ServiceDeskIncidentsForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="serviceDeskIncidents">ServiceDeskIncidentsForWin32SoftwareUpdateResource.ServiceDeskIncident</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void SetServiceDeskIncidentsForWin32SoftwareUpdateResource(LorveTra.Win32SoftwareUpdateResource win32SoftwareUpdateResource, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Both arguments must be non-null because their Ids are read here.
            this.SetServiceDeskIncidentsForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Operation SetServiceDeskIncidentsForWin32SoftwareUpdateResourceById
        /// </summary>
        /// <param name="parentId">ServiceDeskIncidentsForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="childId">ServiceDeskIncidentsForWin32SoftwareUpdateResource.ServiceDeskIncident</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void SetServiceDeskIncidentsForWin32SoftwareUpdateResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Service for the final link. The clear step gets its own.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Unlinks all incidents currently read for parentId, so Set leaves one incident
            // linked. A resource with I1, I2 and I3 ends with only childId.
            this.ClearServiceDeskIncidentsForWin32SoftwareUpdateResourceById(parentId, nsName, token, useHttps);
            // Forms the single link after the clear. In the reverse order, the clear would read
            // the new link and break it.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWin32SoftwareUpdateResource"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Operation GetIsUpgradableForWin32SoftwareUpdateResource
        /// </summary>
        /// <param name="win32SoftwareUpdateResource">IsUpgradableForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public LorveTra.InventoryRule GetIsUpgradableForWin32SoftwareUpdateResource(LorveTra.Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Forwards the Id. The result is the first linked upgradability rule or null.
            return this.GetIsUpgradableForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Operation GetIsUpgradableForWin32SoftwareUpdateResourceById
        /// </summary>
        /// <param name="win32SoftwareUpdateResourceId">IsUpgradableForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public LorveTra.InventoryRule GetIsUpgradableForWin32SoftwareUpdateResourceById(global::System.Guid win32SoftwareUpdateResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The helper result must be InventoryRule[] for this cast to succeed. A list is read
            // even though one rule is expected.
            LorveTra.InventoryRule[] retIsUpgradable = ((LorveTra.InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(win32SoftwareUpdateResourceId, "IsUpgradableForWin32SoftwareUpdateResource", global::System.Type.GetType("LorveTra.Win32SoftwareUpdateResource"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
            // Takes the first element when there is one. With two linked rules, only the first in
            // the helper's order is visible through this method.
            if ((0 < retIsUpgradable.Length)) {
                return retIsUpgradable[0];
            }
            // Returns null when no rule is linked, which the Clear method tests for before
            // breaking anything.
            return null;
        }
        
        /// <summary>
        /// Operation ClearIsUpgradableForWin32SoftwareUpdateResource
        /// </summary>
        /// <param name="win32SoftwareUpdateResource">IsUpgradableForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void ClearIsUpgradableForWin32SoftwareUpdateResource(LorveTra.Win32SoftwareUpdateResource win32SoftwareUpdateResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Passes only the resource's Id to the ById clear.
            this.ClearIsUpgradableForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Operation ClearIsUpgradableForWin32SoftwareUpdateResourceById
        /// </summary>
        /// <param name="win32SoftwareUpdateResourceId">IsUpgradableForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void ClearIsUpgradableForWin32SoftwareUpdateResourceById(global::System.Guid win32SoftwareUpdateResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Service for the break. It is only used when a rule is actually found.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Asks the reader for the current rule, which is either the first linked one or null.
            LorveTra.InventoryRule currentIsUpgradable = this.GetIsUpgradableForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResourceId, nsName, token, useHttps);
            // Nothing linked means no request is sent.
            if ((currentIsUpgradable != null)) {
                // Breaks the single rule Id the reader returned. Each call unlinks at most one
                // upgradability rule.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWin32SoftwareUpdateResource"), win32SoftwareUpdateResourceId, new global::System.Guid[] {
                            currentIsUpgradable.Id});
            }
        }
        
        /// <summary>
        /// Operation SetIsUpgradableForWin32SoftwareUpdateResource
        /// </summary>
        /// <param name="win32SoftwareUpdateResource">IsUpgradableForWin32SoftwareUpdateResource.Win32SoftwareUpdateResource</param>
        /// <param name="isUpgradable">IsUpgradableForWin32SoftwareUpdateResource.InventoryRule</param>
        /// <param name="nsName">ns resource reference</param>
        /// <param name="token">Authentication information.</param>
        /// <param name="useHttps">default value is false</param>
        public void SetIsUpgradableForWin32SoftwareUpdateResource(LorveTra.Win32SoftwareUpdateResource win32SoftwareUpdateResource, LorveTra.InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Reads Id from the resource and from the rule before forwarding. Passing null for
            // either throws NullReferenceException before any service call.
            this.SetIsUpgradableForWin32SoftwareUpdateResourceById(win32SoftwareUpdateResource.Id, isUpgradable.Id, nsName, token, useHttps);
        }
    }
}
