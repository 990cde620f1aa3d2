/*
 * Reads and edits the links between a PatchSoftwareUpdate and its related resources (locales,
 * software components in depends-on, superceded, conflicting and contained roles, files, a company
 * and software releases) through a remote resource model service. Each public operation comes as
 * an object overload that passes the .Id values of its arguments to a ById overload, and the ById
 * overload does the work. Get reads the linked children through
 * ServiceHelper.GetAssociatedResourcesForParent, Clear reads them and then breaks them all in one
 * BreakAssociation call, Remove breaks only the ids it is given, and Set clears and then forms one
 * new link with FormAssociation. No state is kept between calls. The connection details (namespace
 * name, token and https flag) travel with every call, so a single Set takes several separate
 * service round trips.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using JalteZa.Components.Default.Security;
namespace LorveTra
{
    public partial class ResourceService
    {

        #region

        // This shows how to remove (break the relationship) by two resources [op_alternative=1]
        public void RemoveApplicableLocaleForPatchSoftwareUpdate
            (Culture[] applicableLocale, PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Turns the Culture array into ids and passes the update's Id, so a null
            // patchSoftwareUpdate fails here before any service call is made.
            RemoveApplicableLocaleForPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(applicableLocale), patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the listed locale links and leaves any other locale links on the update in
        /// place.
        /// </summary>
        public void RemoveApplicableLocaleForPatchSoftwareUpdateById
            (Guid[] applicableLocaleIds, Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The service is obtained before the ids are checked, so this call runs even when
            // nothing ends up being removed.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or zero-length id array skips the remote call, which makes removing nothing a
            // no-op rather than a request with an empty list.
            if (applicableLocaleIds != null && applicableLocaleIds.Length > 0)
            {
                // All ids go in one request; for example, ids [A, B] on update P give a single
                // BreakAssociation(typeGuid, P, [A, B]) call. The type Guid is looked up by the
                // relationship name string, so this string has to match the one used for the same
                // relationship elsewhere in the file.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForPatchSoftwareUpdate"), patchSoftwareUpdateId, applicableLocaleIds);
            }
        }

        // This shows how to relate two resources [op_alternative=2]
        public void SetApplicableLocaleForPatchSoftwareUpdate
            (PatchSoftwareUpdate patchSoftwareUpdate, Culture applicableLocale, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Dereferences both arguments for their Id values, so passing null for either one
            // throws before the service is reached.
            SetApplicableLocaleForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, applicableLocale.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// parentId is the PatchSoftwareUpdate and childId is the Culture to link.
        /// </summary>
        public void SetApplicableLocaleForPatchSoftwareUpdateById
            (Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This service instance serves only the FormAssociation call below; the clear step
            // passes the same nsName, token and useHttps values on for its own work.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // first clear the original
            ClearApplicableLocaleForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);
            // Runs only after the clear step has returned. If the update had locales A and B and
            // childId is C, the result is a single link to C. If this call throws after the clear
            // succeeded, the earlier links stay broken, because the two steps are separate service
            // calls.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForPatchSoftwareUpdate"), parentId, new[] { childId });
        }


        /**************************************************************************/
        // This shows how to use a One to x operation with a generic method [op_alternative=3]
        public SoftwareComponent[] GetDependsonSoftwareComponentForPatchSoftwareUpdate
            (PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Object overload; only patchSoftwareUpdate.Id is used, so a null argument throws
            // NullReferenceException here.
            return GetDependsonSoftwareComponentForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns every software component that the service lists under the depends-on
        /// relationship for this update.
        /// </summary>
        public SoftwareComponent[] GetDependsonSoftwareComponentForPatchSoftwareUpdateById
            (Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The helper receives the relationship name plus the parent and child Type objects and
            // returns its result as an array. The cast succeeds only if the runtime array really
            // is a SoftwareComponent[]. Type.GetType without throwOnError returns null for a name
            // it cannot resolve, so these namespace-qualified strings must match the actual class
            // names.
            return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "DependsonSoftwareComponentForPatchSoftwareUpdate",
                Type.GetType("LorveTra.PatchSoftwareUpdate"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
        }

        // This shows the generic way of breaking the associations when more then on child is possible [op_alternative=4]
        public void ClearDependsonSoftwareComponentForPatchSoftwareUpdate
            (PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards the update's Id; every existing depends-on link is removed, not just
            // selected ones.
            ClearDependsonSoftwareComponentForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Works in two steps: it reads the current children through the Get method, then breaks
        /// all of them in one request.
        /// </summary>
        public void ClearDependsonSoftwareComponentForPatchSoftwareUpdateById
            (Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Obtained before the read, so it is fetched even when the update has no depends-on
            // links.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // The current links are read from the service at call time, so a link added between
            // this read and the break below is not included in the break.
            SoftwareComponent[] myDependsonSoftwareComponent = GetDependsonSoftwareComponentForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);
            // Guards both a null result and an empty one, so an update with no depends-on links
            // makes no BreakAssociation call.
            if (myDependsonSoftwareComponent != null && myDependsonSoftwareComponent.Length > 0)
            {
                // Converts the fetched components back into ids; for example, if the read returned
                // components X and Y, the service is asked to break [X.Id, Y.Id] under the
                // depends-on type Guid.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(myDependsonSoftwareComponent));
            }
        }

        /// <summary>
        /// Object overload for removing only the given components; the conversion to ids happens
        /// before the ById overload is entered.
        /// </summary>
        public void RemoveDependsonSoftwareComponentForPatchSoftwareUpdate
            (SoftwareComponent[] dependsonSoftwareComponent, PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // patchSoftwareUpdate.Id is read during argument evaluation, so a null update throws
            // before the ById overload is called.
            RemoveDependsonSoftwareComponentForPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(dependsonSoftwareComponent), patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Unlike Clear, this breaks only the caller's ids and does not read the current links
        /// first.
        /// </summary>
        public void RemoveDependsonSoftwareComponentForPatchSoftwareUpdateById
            (Guid[] dependsonSoftwareComponentIds, Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Null or empty input means no remote break call is made.
            if (dependsonSoftwareComponentIds != null && dependsonSoftwareComponentIds.Length > 0)
            {
                // The parent id is passed as given; the code does not check whether these ids are
                // currently linked to it.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForPatchSoftwareUpdate"), patchSoftwareUpdateId, dependsonSoftwareComponentIds);
            }
        }

        // This shows how to relate two resources in a one to x nature where only one relationship is possible
        //  This will clear any other and only set the one you want [op_alternative=5]
        public void SetDependsonSoftwareComponentForPatchSoftwareUpdate
            (PatchSoftwareUpdate patchSoftwareUpdate, SoftwareComponent dependsonSoftwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both Ids are read here, so a null update or a null component throws before any
            // service work starts.
            SetDependsonSoftwareComponentForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, dependsonSoftwareComponent.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the depends-on set with exactly one component: the clear call runs first, then
        /// the new link is formed.
        /// </summary>
        public void SetDependsonSoftwareComponentForPatchSoftwareUpdateById
            (Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Fetched before the clear call and used only for FormAssociation.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // first clear the original
            ClearDependsonSoftwareComponentForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);
            // A one-element array is sent. For example, with existing links [X, Y] and childId Z,
            // the clear step breaks [X, Y] and this call forms [Z].
            service.FormAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForPatchSoftwareUpdate"), parentId, new[] { childId });
        }


        /**************************************************************************/
        // This shows how to use a One to x operation with a generic method [op_alternative=3]
        public File[] GetFileContainedInPatchSoftwareUpdate
            (PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Object overload that forwards the update's Id to the ById lookup.
            return GetFileContainedInPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns every File that the service lists under the contained-in relationship for the
        /// update.
        /// </summary>
        public File[] GetFileContainedInPatchSoftwareUpdateById
            (Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The child type is resolved from the name "LorveTra.File", so the cast to File[]
            // depends on that name resolving to this namespace's File class rather than any other
            // File type.
            return (File[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "FileContainedInPatchSoftwareUpdate",
                Type.GetType("LorveTra.PatchSoftwareUpdate"), Type.GetType("LorveTra.File"), nsName, token, useHttps);
        }

        // This shows the generic way of breaking the associations when more then on child is possible [op_alternative=4]
        public void ClearFileContainedInPatchSoftwareUpdate
            (PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Removes all file links from the update by forwarding to the ById overload.
            ClearFileContainedInPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads the current file links and then breaks them in a single request.
        /// </summary>
        public void ClearFileContainedInPatchSoftwareUpdateById
            (Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // The list comes from the Get method above, so the same relationship name string
            // drives both reading and breaking.
            File[] myFileContainedInPatchSoftwareUpdate = GetFileContainedInPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);
            if (myFileContainedInPatchSoftwareUpdate != null && myFileContainedInPatchSoftwareUpdate.Length > 0)
            {
                // One request covers every fetched file, so an update with three files sends one
                // BreakAssociation call carrying three ids.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("FileContainedInPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(myFileContainedInPatchSoftwareUpdate));
            }
        }

        /// <summary>
        /// Object overload; BuildGuidsFromResources turns the File array into the id array that the
        /// ById overload expects.
        /// </summary>
        public void RemoveFileContainedInPatchSoftwareUpdate
            (File[] file, PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveFileContainedInPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(file), patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the given file ids and leaves the update's other file links untouched.
        /// </summary>
        public void RemoveFileContainedInPatchSoftwareUpdateById
            (Guid[] fileIds, Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Skips the service request when the array is null or holds no elements.
            if (fileIds != null && fileIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("FileContainedInPatchSoftwareUpdate"), patchSoftwareUpdateId, fileIds);
            }
        }

        // This shows how to relate two resources in a one to x nature where only one relationship is possible
        //  This will clear any other and only set the one you want [op_alternative=5]
        public void SetFileContainedInPatchSoftwareUpdate
            (PatchSoftwareUpdate patchSoftwareUpdate, File file, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Reads file.Id and patchSoftwareUpdate.Id, so both arguments must be non-null.
            SetFileContainedInPatchSoftwareUpdateById(patchSoftwareUpdate.Id, file.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Leaves the update linked to exactly childId under the file relationship once both steps
        /// succeed.
        /// </summary>
        public void SetFileContainedInPatchSoftwareUpdateById
            (Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // first clear the original
            ClearFileContainedInPatchSoftwareUpdateById(parentId, nsName, token, useHttps);
            // Runs after every earlier file link has been broken, so the update ends with this
            // single file.
            service.FormAssociation(EnumHelper.GetGuidForEnum("FileContainedInPatchSoftwareUpdate"), parentId, new[] { childId });
        }


        /**************************************************************************/
        // This shows how to use a One to x operation with a generic method [op_alternative=3]
        public SoftwareComponent[] GetSupercededSoftwareComponentForPatchSoftwareUpdate
            (PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards the update's Id to the ById lookup for superceded components.
            return GetSupercededSoftwareComponentForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns every component that the service lists under the superceded relationship for the
        /// update.
        /// </summary>
        public SoftwareComponent[] GetSupercededSoftwareComponentForPatchSoftwareUpdateById
            (Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Uses the same parent and child Type lookups as the other component relationships;
            // only the relationship name string tells them apart.
            return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "SupercededSoftwareComponentForPatchSoftwareUpdate",
                Type.GetType("LorveTra.PatchSoftwareUpdate"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
        }

        // This shows the generic way of breaking the associations when more then on child is possible [op_alternative=4]
        public void ClearSupercededSoftwareComponentForPatchSoftwareUpdate
            (PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearSupercededSoftwareComponentForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Fetches the superceded components first and then breaks them together.
        /// </summary>
        public void ClearSupercededSoftwareComponentForPatchSoftwareUpdateById
            (Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // A fresh read at call time, so the break below acts on whatever the service lists at
            // that moment.
            SoftwareComponent[] mySupercededSoftwareComponent = GetSupercededSoftwareComponentForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);
            if (mySupercededSoftwareComponent != null && mySupercededSoftwareComponent.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(mySupercededSoftwareComponent));
            }
        }

        /// <summary>
        /// Object overload for removing selected superceded components.
        /// </summary>
        public void RemoveSupercededSoftwareComponentForPatchSoftwareUpdate
            (SoftwareComponent[] supercededSoftwareComponent, PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveSupercededSoftwareComponentForPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(supercededSoftwareComponent), patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the given superceded ids without reading the current ones first.
        /// </summary>
        public void RemoveSupercededSoftwareComponentForPatchSoftwareUpdateById
            (Guid[] supercededSoftwareComponentIds, Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Empty or null input ends the method after the service has been obtained, without any
            // break request.
            if (supercededSoftwareComponentIds != null && supercededSoftwareComponentIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForPatchSoftwareUpdate"), patchSoftwareUpdateId, supercededSoftwareComponentIds);
            }
        }

        // This shows how to relate two resources in a one to x nature where only one relationship is possible
        //  This will clear any other and only set the one you want [op_alternative=5]
        public void SetSupercededSoftwareComponentForPatchSoftwareUpdate
            (PatchSoftwareUpdate patchSoftwareUpdate, SoftwareComponent supercededSoftwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced for their Id, so neither may be null.
            SetSupercededSoftwareComponentForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, supercededSoftwareComponent.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Makes childId the only superceded component linked to the update: it clears first, then
        /// forms the link.
        /// </summary>
        public void SetSupercededSoftwareComponentForPatchSoftwareUpdateById
            (Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // first clear the original
            ClearSupercededSoftwareComponentForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);
            // Sends exactly one id; any earlier superceded links were broken by the clear call
            // just before.
            service.FormAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForPatchSoftwareUpdate"), parentId, new[] { childId });
        }


        /**************************************************************************/
        // This shows how to use a One to x operation with a generic method [op_alternative=3]
        public SoftwareComponent[] GetConflictingSoftwareComponentForPatchSoftwareUpdate
            (PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards to the ById lookup for conflicting components.
            return GetConflictingSoftwareComponentForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the components linked to the update through the conflicting relationship.
        /// </summary>
        public SoftwareComponent[] GetConflictingSoftwareComponentForPatchSoftwareUpdateById
            (Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The result is cast directly to SoftwareComponent[], so the helper has to return an
            // array of that runtime type for this relationship.
            return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "ConflictingSoftwareComponentForPatchSoftwareUpdate",
                Type.GetType("LorveTra.PatchSoftwareUpdate"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
        }

        // This shows the generic way of breaking the associations when more then on child is possible [op_alternative=4]
        public void ClearConflictingSoftwareComponentForPatchSoftwareUpdate
            (PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearConflictingSoftwareComponentForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears every conflicting-component link by reading the current list and then breaking
        /// it.
        /// </summary>
        public void ClearConflictingSoftwareComponentForPatchSoftwareUpdateById
            (Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty result from the read leads to no break request below.
            SoftwareComponent[] myConflictingSoftwareComponent = GetConflictingSoftwareComponentForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);
            if (myConflictingSoftwareComponent != null && myConflictingSoftwareComponent.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(myConflictingSoftwareComponent));
            }
        }

        /// <summary>
        /// Object overload; converts the given components to ids before forwarding.
        /// </summary>
        public void RemoveConflictingSoftwareComponentForPatchSoftwareUpdate
            (SoftwareComponent[] conflictingSoftwareComponent, PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveConflictingSoftwareComponentForPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(conflictingSoftwareComponent), patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the listed conflicting ids from the given update.
        /// </summary>
        public void RemoveConflictingSoftwareComponentForPatchSoftwareUpdateById
            (Guid[] conflictingSoftwareComponentIds, Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Prevents a BreakAssociation request with a null or empty child list.
            if (conflictingSoftwareComponentIds != null && conflictingSoftwareComponentIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForPatchSoftwareUpdate"), patchSoftwareUpdateId, conflictingSoftwareComponentIds);
            }
        }

        // This shows how to relate two resources in a one to x nature where only one relationship is possible
        //  This will clear any other and only set the one you want [op_alternative=5]
        public void SetConflictingSoftwareComponentForPatchSoftwareUpdate
            (PatchSoftwareUpdate patchSoftwareUpdate, SoftwareComponent conflictingSoftwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Reads both Ids, so a null argument throws before the ById overload runs.
            SetConflictingSoftwareComponentForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, conflictingSoftwareComponent.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces any conflicting links with the single childId, clearing first and then forming.
        /// </summary>
        public void SetConflictingSoftwareComponentForPatchSoftwareUpdateById
            (Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // first clear the original
            ClearConflictingSoftwareComponentForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);
            // For example, existing conflicts [X] and childId Y end as [Y]; if childId was already
            // X, it is broken and then formed again.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForPatchSoftwareUpdate"), parentId, new[] { childId });
        }


        /**************************************************************************/
        // This shows how to use a One to x operation with a generic method [op_alternative=3]
        public SoftwareComponent[] GetSoftwareComponentContainedInPatchSoftwareUpdate
            (PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards to the ById lookup for contained components.
            return GetSoftwareComponentContainedInPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the software components that the service lists as contained in the update.
        /// </summary>
        public SoftwareComponent[] GetSoftwareComponentContainedInPatchSoftwareUpdateById
            (Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Lookup keyed by the contained-in relationship name with the PatchSoftwareUpdate and
            // SoftwareComponent types.
            return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "SoftwareComponentContainedInPatchSoftwareUpdate",
                Type.GetType("LorveTra.PatchSoftwareUpdate"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
        }

        // This shows the generic way of breaking the associations when more then on child is possible [op_alternative=4]
        public void ClearSoftwareComponentContainedInPatchSoftwareUpdate
            (PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearSoftwareComponentContainedInPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads the contained components and then breaks all of them in one request.
        /// </summary>
        public void ClearSoftwareComponentContainedInPatchSoftwareUpdateById
            (Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // The read goes through the Get method, so any change to how that lookup is done also
            // changes what gets cleared.
            SoftwareComponent[] mySoftwareComponentContainedInPatchSoftwareUpdate = GetSoftwareComponentContainedInPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);
            if (mySoftwareComponentContainedInPatchSoftwareUpdate != null && mySoftwareComponentContainedInPatchSoftwareUpdate.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(mySoftwareComponentContainedInPatchSoftwareUpdate));
            }
        }

        /// <summary>
        /// Object overload for removing chosen contained components.
        /// </summary>
        public void RemoveSoftwareComponentContainedInPatchSoftwareUpdate
            (SoftwareComponent[] softwareComponent, PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveSoftwareComponentContainedInPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(softwareComponent), patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the provided ids under the contained-in relationship.
        /// </summary>
        public void RemoveSoftwareComponentContainedInPatchSoftwareUpdateById
            (Guid[] softwareComponentIds, Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Returns without a remote break when there is nothing to remove.
            if (softwareComponentIds != null && softwareComponentIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInPatchSoftwareUpdate"), patchSoftwareUpdateId, softwareComponentIds);
            }
        }

        // This shows how to relate two resources in a one to x nature where only one relationship is possible
        //  This will clear any other and only set the one you want [op_alternative=5]
        public void SetSoftwareComponentContainedInPatchSoftwareUpdate
            (PatchSoftwareUpdate patchSoftwareUpdate, SoftwareComponent softwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both Id reads require non-null arguments.
            SetSoftwareComponentContainedInPatchSoftwareUpdateById(patchSoftwareUpdate.Id, softwareComponent.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// After both steps, the update contains exactly the one component childId.
        /// </summary>
        public void SetSoftwareComponentContainedInPatchSoftwareUpdateById
            (Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // first clear the original
            ClearSoftwareComponentContainedInPatchSoftwareUpdateById(parentId, nsName, token, useHttps);
            // Forms the single link after the clear call has broken the earlier ones.
            service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInPatchSoftwareUpdate"), parentId, new[] { childId });
        }


        /**************************************************************************/
        // This shows how to use a One to x operation with a generic method [op_alternative=3]
        public Company GetCompanyForPatchSoftwareUpdate
            (PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards to the ById lookup, which yields one Company or null.
            return GetCompanyForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reduces the association list to one value, for relationships that are kept to a single
        /// company.
        /// </summary>
        public Company GetCompanyForPatchSoftwareUpdateById
            (Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Unlike the array getters, this result is read directly on the next line without a
            // null check, so the helper must return an array here, even an empty one.
            Company[] companyCol = (Company[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "CompanyForPatchSoftwareUpdate",
                Type.GetType("LorveTra.PatchSoftwareUpdate"), Type.GetType("LorveTra.Company"), nsName, token, useHttps);

            // With one or more companies the first is returned; for example, [C1, C2] gives C1 and
            // C2 is ignored.
            if (companyCol.Length > 0)
            {
                // Which company counts as first depends on the order the helper returns them in.
                return companyCol[0];
            }
            // An empty list means no company is linked, and callers such as the Clear method treat
            // null as nothing to break.
            return null;
        }

        // This shows the single to single ways of removing an association if there are two resources in this association [op_alternative=1]
        public void ClearCompanyForPatchSoftwareUpdate
            (PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards the update's Id to the ById overload, which removes at most one company
            // link.
            ClearCompanyForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the single company and breaks that one link; if the service had more than one,
        /// only the first returned is broken.
        /// </summary>
        public void ClearCompanyForPatchSoftwareUpdateById
            (Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Uses the single-value getter, so the result is either one Company or null.
            Company myCompany = GetCompanyForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);
            // Null means no company is linked and no break request is sent.
            if (myCompany != null)
            {
                // The one company id is wrapped in a one-element array because BreakAssociation
                // takes an id array, as it does in the other Clear methods.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CompanyForPatchSoftwareUpdate"), patchSoftwareUpdateId, new[] { myCompany.Id });
            }
        }

        // This shows how to relate two resources in a one to x nature where only one relationship is possible
        //  This will clear any other and only set the one you want [op_alternative=5]
        public void SetCompanyForPatchSoftwareUpdate
            (PatchSoftwareUpdate patchSoftwareUpdate, Company company, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Reads the Id of both arguments, so neither may be null.
            SetCompanyForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, company.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Makes childId the update's company: the clear step breaks the first linked company, then
        /// the new one is linked.
        /// </summary>
        public void SetCompanyForPatchSoftwareUpdateById
            (Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // first clear the original
            ClearCompanyForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);
            // A one-element array holding the new company id.
            service.FormAssociation(EnumHelper.GetGuidForEnum("CompanyForPatchSoftwareUpdate"), parentId, new[] { childId });
        }


        /**************************************************************************/
        // This shows how to use a One to x operation with a generic method [op_alternative=3]
        public SoftwareRelease[] GetApplicableSoftwareReleaseForPatchSoftwareUpdate
            (PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards to the ById lookup for applicable software releases.
            return GetApplicableSoftwareReleaseForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns every SoftwareRelease that the service lists under the applicable relationship
        /// for the update.
        /// </summary>
        public SoftwareRelease[] GetApplicableSoftwareReleaseForPatchSoftwareUpdateById
            (Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The release type is resolved by its namespace-qualified name, and the cast expects
            // an array of that type.
            return (SoftwareRelease[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "ApplicableSoftwareReleaseForPatchSoftwareUpdate",
                Type.GetType("LorveTra.PatchSoftwareUpdate"), Type.GetType("LorveTra.SoftwareRelease"), nsName, token, useHttps);
        }

        // This shows the generic way of breaking the associations when more then on child is possible [op_alternative=4]
        public void ClearApplicableSoftwareReleaseForPatchSoftwareUpdate
            (PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearApplicableSoftwareReleaseForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads the applicable releases and then breaks them all in one request.
        /// </summary>
        public void ClearApplicableSoftwareReleaseForPatchSoftwareUpdateById
            (Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // The read happens at call time, through the Get method above.
            SoftwareRelease[] myApplicableSoftwareRelease = GetApplicableSoftwareReleaseForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);
            if (myApplicableSoftwareRelease != null && myApplicableSoftwareRelease.Length > 0)
            {
                // For example, releases R1 and R2 give one BreakAssociation request carrying
                // [R1.Id, R2.Id].
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(myApplicableSoftwareRelease));
            }
        }

        /// <summary>
        /// Removes the given releases from the update; only the listed ones are affected.
        /// </summary>
        public void RemoveApplicableSoftwareReleaseForPatchSoftwareUpdate
            (SoftwareRelease[] applicableSoftwareRelease, PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Builds the id array from the releases and forwards the update's Id; a null
            // patchSoftwareUpdate throws here, during argument evaluation.
            RemoveApplicableSoftwareReleaseForPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(applicableSoftwareRelease), patchSoftwareUpdate.Id, nsName, token, useHttps);
        }

        #endregion

    }
}
