/*
 * Reads and edits the typed links between a DriverDBResource and its related items (locales,
 * software components, files, a company, service desk changes and problems) through a
 * ResourceModelService that each method fetches from ServiceHelper.GetService with the caller's
 * nsName, token and useHttps. Most relationships get a family of methods. Get reads the children
 * through ServiceHelper.GetAssociatedResourcesForParent. Clear reads them and breaks all of them
 * in one BreakAssociation call. Remove breaks only the ids it is given, and Set runs Clear and
 * then FormAssociation, so one child replaces whatever was linked. Overloads that take objects
 * only pull out their Id values and forward to the ById forms; no state is kept between calls, and
 * each relationship kind is named by a string that EnumHelper.GetGuidForEnum turns into the guid
 * the service expects.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;
namespace LorveTra
{
    public partial class ResourceService
    {

        /// <summary>
        /// Breaks the ApplicableLocaleForDriverDBResource link from driverDBResourceId to each
        /// listed locale id in a single call; links to locales not in the array are left in place.
        /// </summary>
        public void RemoveApplicableLocaleForDriverDBResourceById(Guid[] applicableLocaleIds, Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The service is fetched before the guard below, so a null or empty id array still
            // creates a service object; only the remote break is skipped.
            ResourceModelService cef = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or zero-length array makes the whole method a no-op, so callers may pass an
            // empty selection without sending a request with no child ids.
            if (applicableLocaleIds != null && applicableLocaleIds.Length > 0)
                cef.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForDriverDBResource"), driverDBResourceId, applicableLocaleIds);
        }

        /// <summary>
        /// Only the two Id values are forwarded; a null driverDBResource or applicableLocale throws
        /// NullReferenceException here, before any service is contacted.
        /// </summary>
        public void SetApplicableLocaleForDriverDBResource(DriverDBResource driverDBResource, Culture applicableLocale, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetApplicableLocaleForDriverDBResourceById(driverDBResource.Id, applicableLocale.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces rather than adds. Example: if the parent is linked to locales A and B and
        /// childId is C, the clear removes A and B, and FormAssociation then leaves C as the only
        /// locale link.
        /// </summary>
        public void SetApplicableLocaleForDriverDBResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService cef = ServiceHelper.GetService(nsName, token, useHttps);

            // The clear has to run before the form step; without it the new locale would sit next
            // to the old ones. If FormAssociation then throws, the clear is not undone and the
            // parent is left with no locale link.
            ClearApplicableLocaleForDriverDBResourceById(parentId, nsName, token, useHttps);

            // FormAssociation takes an array of child ids, so the single child is wrapped in a
            // one-element array; the association kind comes from the same string used for
            // breaking, and both must keep matching.
            cef.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForDriverDBResource"), parentId, new Guid[] {childId});
        }

        /// <summary>
        /// Forwards driverDBResource.Id to the ById form, so a null driverDBResource throws
        /// NullReferenceException before any lookup.
        /// </summary>
        public SoftwareComponent[] GetDependsonSoftwareComponentForDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDependsonSoftwareComponentForDriverDBResourceById (driverDBResource.Id, nsName, token, useHttps);
        }

        public SoftwareComponent[] GetDependsonSoftwareComponentForDriverDBResourceById(Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Type.GetType with a namespace-qualified name and no assembly name searches only the
            // calling assembly and the core library, so renaming or moving either class makes it
            // return null. The cast through object is checked at run time and throws
            // InvalidCastException unless the returned array really is a SoftwareComponent[] (or
            // an array of a type derived from it).
            return (SoftwareComponent[])(object)ServiceHelper.GetAssociatedResourcesForParent(driverDBResourceId, "DependsonSoftwareComponentForDriverDBResource", Type.GetType("LorveTra.DriverDBResource"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
        }

        public void ClearDependsonSoftwareComponentForDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A thin wrapper around the ById form; only the Id of the resource is used.
            ClearDependsonSoftwareComponentForDriverDBResourceById(driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes every DependsonSoftwareComponentForDriverDBResource link of the parent by
        /// reading the current children first. Example: Get returns three components,
        /// BuildGuidsFromResources turns them into three guids, and one BreakAssociation call
        /// breaks all three.
        /// </summary>
        public void ClearDependsonSoftwareComponentForDriverDBResourceById(Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService cef = ServiceHelper.GetService(nsName, token, useHttps);

            // The children are read after the service is fetched and before the break, so a link
            // formed by another caller between these two remote calls is not cleared.
            SoftwareComponent[] dependsonSoftwareComponent = GetDependsonSoftwareComponentForDriverDBResourceById(driverDBResourceId, nsName, token, useHttps);
            // A null or empty read skips the break, so clearing a parent that has nothing linked
            // sends no break request.
            if (dependsonSoftwareComponent != null && dependsonSoftwareComponent.Length > 0)
                cef.BreakAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForDriverDBResource"), driverDBResourceId, ServiceHelper.BuildGuidsFromResources(dependsonSoftwareComponent));
        }

        public void RemoveDependsonSoftwareComponentForDriverDBResource(SoftwareComponent[] dependsonSoftwareComponent, DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Converts the components to their ids with BuildGuidsFromResources and hands them to
            // the ById form, whose guard then checks the converted array.
            RemoveDependsonSoftwareComponentForDriverDBResourceById(ServiceHelper.BuildGuidsFromResources(dependsonSoftwareComponent), driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlike Clear, this does not read the current links first; it breaks exactly the ids
        /// given and leaves every other dependency link of the parent in place.
        /// </summary>
        public void RemoveDependsonSoftwareComponentForDriverDBResourceById(Guid[] dependsonSoftwareComponentIds, Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService cef = ServiceHelper.GetService(nsName, token, useHttps);

            // Empty or null input skips the remote call, as in the other Remove methods.
            if (dependsonSoftwareComponentIds != null && dependsonSoftwareComponentIds.Length > 0)
                cef.BreakAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForDriverDBResource"), driverDBResourceId, dependsonSoftwareComponentIds);
        }

        public void SetDependsonSoftwareComponentForDriverDBResource(DriverDBResource driverDBResource, SoftwareComponent dependsonSoftwareComponent,  string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both Id values are read here, so a null driverDBResource or
            // dependsonSoftwareComponent fails before any service call.
            SetDependsonSoftwareComponentForDriverDBResourceById(driverDBResource.Id, dependsonSoftwareComponent.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// After success the parent has exactly one dependency link of this kind. Example: links
        /// {X, Y} plus childId Z become {Z}.
        /// </summary>
        public void SetDependsonSoftwareComponentForDriverDBResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService cef = ServiceHelper.GetService(nsName, token, useHttps);

            // Must run before FormAssociation so the old dependencies are gone when the new one is
            // added; this makes the relationship single-valued through Set even though Get returns
            // an array.
            ClearDependsonSoftwareComponentForDriverDBResourceById(parentId, nsName, token, useHttps);

            // If this call throws, the links broken by the clear above stay broken.
            cef.FormAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForDriverDBResource"), parentId, new Guid[] {childId});
        }

        public File[] GetFileContainedInDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards only the resource Id; the object's other fields are not sent.
            return GetFileContainedInDriverDBResourceById (driverDBResource.Id, nsName, token, useHttps);
        }

        public File[] GetFileContainedInDriverDBResourceById(Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The element type passed to the helper is LorveTra.File, and the cast to File[]
            // succeeds only when the runtime array matches that declared type.
            return (File[])(object)ServiceHelper.GetAssociatedResourcesForParent(driverDBResourceId, "FileContainedInDriverDBResource", Type.GetType("LorveTra.DriverDBResource"), Type.GetType("LorveTra.File"), nsName, token, useHttps);
        }

        public void ClearFileContainedInDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A wrapper so callers holding the resource object do not need to pick out its Id.
            ClearFileContainedInDriverDBResourceById(driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears all file links of the parent: it reads them through the ById Get above, then
        /// breaks every returned id in one call.
        /// </summary>
        public void ClearFileContainedInDriverDBResourceById(Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService cef = ServiceHelper.GetService(nsName, token, useHttps);

            // This read makes one remote round trip before the break; the break therefore covers
            // only the files present at read time.
            File[] file = GetFileContainedInDriverDBResourceById(driverDBResourceId, nsName, token, useHttps);
            // With no files linked the break is skipped, so calling Clear twice in a row is
            // harmless and the second call only reads.
            if (file != null && file.Length > 0)
                cef.BreakAssociation(EnumHelper.GetGuidForEnum("FileContainedInDriverDBResource"), driverDBResourceId, ServiceHelper.BuildGuidsFromResources(file));
        }

        public void RemoveFileContainedInDriverDBResource(File[] file, DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The file array is turned into ids before forwarding; the guard for empty input runs
            // in the ById form.
            RemoveFileContainedInDriverDBResourceById(ServiceHelper.BuildGuidsFromResources(file), driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the listed file links; files of the parent that are not listed stay linked.
        /// </summary>
        public void RemoveFileContainedInDriverDBResourceById(Guid[] fileIds, Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService cef = ServiceHelper.GetService(nsName, token, useHttps);

            // Null or zero-length input means no request is sent.
            if (fileIds != null && fileIds.Length > 0)
                cef.BreakAssociation(EnumHelper.GetGuidForEnum("FileContainedInDriverDBResource"), driverDBResourceId, fileIds);
        }

        public void SetFileContainedInDriverDBResource(DriverDBResource driverDBResource, File file,  string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Passes driverDBResource.Id as the parent and file.Id as the single child.
            SetFileContainedInDriverDBResourceById(driverDBResource.Id, file.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same replace pattern as the other Set methods. Example: files F1, F2 linked and childId
        /// F3 gives only F3 after the call.
        /// </summary>
        public void SetFileContainedInDriverDBResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService cef = ServiceHelper.GetService(nsName, token, useHttps);

            // Runs before forming the new link; remove this line and Set would add files instead
            // of replacing them.
            ClearFileContainedInDriverDBResourceById(parentId, nsName, token, useHttps);

            // The child is wrapped in a one-element array to match FormAssociation's signature.
            cef.FormAssociation(EnumHelper.GetGuidForEnum("FileContainedInDriverDBResource"), parentId, new Guid[] {childId});
        }

        public SoftwareComponent[] GetSupercededSoftwareComponentForDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards the resource's Id to the ById read.
            return GetSupercededSoftwareComponentForDriverDBResourceById (driverDBResource.Id, nsName, token, useHttps);
        }

        public SoftwareComponent[] GetSupercededSoftwareComponentForDriverDBResourceById(Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The relationship string here matches the one used by the Clear, Remove and Set
            // methods for superseded components; a mismatch in any one of them would make those
            // methods act on a different link kind.
            return (SoftwareComponent[])(object)ServiceHelper.GetAssociatedResourcesForParent(driverDBResourceId, "SupercededSoftwareComponentForDriverDBResource", Type.GetType("LorveTra.DriverDBResource"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
        }

        public void ClearSupercededSoftwareComponentForDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Delegates to the ById clear with only the Id.
            ClearSupercededSoftwareComponentForDriverDBResourceById(driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the superseded components of the parent and breaks all of them in one call;
        /// nothing happens when the read returns null or an empty array.
        /// </summary>
        public void ClearSupercededSoftwareComponentForDriverDBResourceById(Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService cef = ServiceHelper.GetService(nsName, token, useHttps);

            // The ids come from the components returned here, not from the caller, so this clears
            // whatever the service currently reports.
            SoftwareComponent[] supercededSoftwareComponent = GetSupercededSoftwareComponentForDriverDBResourceById(driverDBResourceId, nsName, token, useHttps);
            if (supercededSoftwareComponent != null && supercededSoftwareComponent.Length > 0)
                cef.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForDriverDBResource"), driverDBResourceId, ServiceHelper.BuildGuidsFromResources(supercededSoftwareComponent));
        }

        public void RemoveSupercededSoftwareComponentForDriverDBResource(SoftwareComponent[] supercededSoftwareComponent, DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Builds the id array from the given components, then lets the ById form decide
            // whether there is anything to break.
            RemoveSupercededSoftwareComponentForDriverDBResourceById(ServiceHelper.BuildGuidsFromResources(supercededSoftwareComponent), driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks just the listed superseded links without reading the current ones first.
        /// </summary>
        public void RemoveSupercededSoftwareComponentForDriverDBResourceById(Guid[] supercededSoftwareComponentIds, Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService cef = ServiceHelper.GetService(nsName, token, useHttps);

            if (supercededSoftwareComponentIds != null && supercededSoftwareComponentIds.Length > 0)
                cef.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForDriverDBResource"), driverDBResourceId, supercededSoftwareComponentIds);
        }

        public void SetSupercededSoftwareComponentForDriverDBResource(DriverDBResource driverDBResource, SoftwareComponent supercededSoftwareComponent,  string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced for their Id, so neither may be null.
            SetSupercededSoftwareComponentForDriverDBResourceById(driverDBResource.Id, supercededSoftwareComponent.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Leaves the parent with one superseded component: the clear breaks every existing link,
        /// then the new one is formed.
        /// </summary>
        public void SetSupercededSoftwareComponentForDriverDBResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService cef = ServiceHelper.GetService(nsName, token, useHttps);

            // Ordering matters: forming first and clearing afterwards would break the new link
            // too, because the clear reads and breaks everything currently linked.
            ClearSupercededSoftwareComponentForDriverDBResourceById(parentId, nsName, token, useHttps);

            cef.FormAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForDriverDBResource"), parentId, new Guid[] {childId});
        }

        public SoftwareComponent[] GetConflictingSoftwareComponentForDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards driverDBResource.Id to the ById read.
            return GetConflictingSoftwareComponentForDriverDBResourceById (driverDBResource.Id, nsName, token, useHttps);
        }

        public SoftwareComponent[] GetConflictingSoftwareComponentForDriverDBResourceById(Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Runtime-checked cast: the helper's result must be an array whose runtime type is
            // SoftwareComponent[] or an array of a derived type, otherwise InvalidCastException.
            return (SoftwareComponent[])(object)ServiceHelper.GetAssociatedResourcesForParent(driverDBResourceId, "ConflictingSoftwareComponentForDriverDBResource", Type.GetType("LorveTra.DriverDBResource"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
        }

        public void ClearConflictingSoftwareComponentForDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Delegates to the ById clear.
            ClearConflictingSoftwareComponentForDriverDBResourceById(driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears every conflicting-component link. Example: two conflicts returned, two guids
        /// built, one BreakAssociation with both.
        /// </summary>
        public void ClearConflictingSoftwareComponentForDriverDBResourceById(Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService cef = ServiceHelper.GetService(nsName, token, useHttps);

            SoftwareComponent[] conflictingSoftwareComponent = GetConflictingSoftwareComponentForDriverDBResourceById(driverDBResourceId, nsName, token, useHttps);
            // Skips the remote break when nothing is linked.
            if (conflictingSoftwareComponent != null && conflictingSoftwareComponent.Length > 0)
                cef.BreakAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForDriverDBResource"), driverDBResourceId, ServiceHelper.BuildGuidsFromResources(conflictingSoftwareComponent));
        }

        public void RemoveConflictingSoftwareComponentForDriverDBResource(SoftwareComponent[] conflictingSoftwareComponent, DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Converts the objects to ids first; the ById form handles empty input.
            RemoveConflictingSoftwareComponentForDriverDBResourceById(ServiceHelper.BuildGuidsFromResources(conflictingSoftwareComponent), driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes only the given conflict links; the rest of the parent's conflicts remain.
        /// </summary>
        public void RemoveConflictingSoftwareComponentForDriverDBResourceById(Guid[] conflictingSoftwareComponentIds, Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService cef = ServiceHelper.GetService(nsName, token, useHttps);

            if (conflictingSoftwareComponentIds != null && conflictingSoftwareComponentIds.Length > 0)
                cef.BreakAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForDriverDBResource"), driverDBResourceId, conflictingSoftwareComponentIds);
        }

        public void SetConflictingSoftwareComponentForDriverDBResource(DriverDBResource driverDBResource, SoftwareComponent conflictingSoftwareComponent,  string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id values leave this method.
            SetConflictingSoftwareComponentForDriverDBResourceById(driverDBResource.Id, conflictingSoftwareComponent.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear then form, so after success the only conflict link is to childId; a failure in the
        /// form step leaves no conflict link.
        /// </summary>
        public void SetConflictingSoftwareComponentForDriverDBResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService cef = ServiceHelper.GetService(nsName, token, useHttps);

            // The clear reads the current conflicts through another remote call before breaking
            // them, so Set costs at least a read, an optional break and a form.
            ClearConflictingSoftwareComponentForDriverDBResourceById(parentId, nsName, token, useHttps);

            cef.FormAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForDriverDBResource"), parentId, new Guid[] {childId});
        }

        public SoftwareComponent[] GetSoftwareComponentContainedInDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards only the Id.
            return GetSoftwareComponentContainedInDriverDBResourceById (driverDBResource.Id, nsName, token, useHttps);
        }

        public SoftwareComponent[] GetSoftwareComponentContainedInDriverDBResourceById(Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Uses the SoftwareComponentContainedInDriverDBResource relationship; the same string
            // is used below for breaking and forming, so the three must change together.
            return (SoftwareComponent[])(object)ServiceHelper.GetAssociatedResourcesForParent(driverDBResourceId, "SoftwareComponentContainedInDriverDBResource", Type.GetType("LorveTra.DriverDBResource"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
        }

        public void ClearSoftwareComponentContainedInDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Wrapper over the ById clear.
            ClearSoftwareComponentContainedInDriverDBResourceById(driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the contained components and breaks all of them at once.
        /// </summary>
        public void ClearSoftwareComponentContainedInDriverDBResourceById(Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService cef = ServiceHelper.GetService(nsName, token, useHttps);

            // The read result drives the break; only components present at read time are unlinked.
            SoftwareComponent[] softwareComponent = GetSoftwareComponentContainedInDriverDBResourceById(driverDBResourceId, nsName, token, useHttps);
            // Null or empty result means nothing to unlink and no break call.
            if (softwareComponent != null && softwareComponent.Length > 0)
                cef.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInDriverDBResource"), driverDBResourceId, ServiceHelper.BuildGuidsFromResources(softwareComponent));
        }

        public void RemoveSoftwareComponentContainedInDriverDBResource(SoftwareComponent[] softwareComponent, DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Converts the components to ids, then forwards.
            RemoveSoftwareComponentContainedInDriverDBResourceById(ServiceHelper.BuildGuidsFromResources(softwareComponent), driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the listed contained-component links.
        /// </summary>
        public void RemoveSoftwareComponentContainedInDriverDBResourceById(Guid[] softwareComponentIds, Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService cef = ServiceHelper.GetService(nsName, token, useHttps);

            if (softwareComponentIds != null && softwareComponentIds.Length > 0)
                cef.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInDriverDBResource"), driverDBResourceId, softwareComponentIds);
        }

        public void SetSoftwareComponentContainedInDriverDBResource(DriverDBResource driverDBResource, SoftwareComponent softwareComponent,  string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments must be non-null because their Id is read here.
            SetSoftwareComponentContainedInDriverDBResourceById(driverDBResource.Id, softwareComponent.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces all contained-component links with the one childId. Example: {P, Q} becomes {R}
        /// when childId is R.
        /// </summary>
        public void SetSoftwareComponentContainedInDriverDBResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService cef = ServiceHelper.GetService(nsName, token, useHttps);

            // Runs first so FormAssociation replaces instead of adding.
            ClearSoftwareComponentContainedInDriverDBResourceById(parentId, nsName, token, useHttps);

            cef.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInDriverDBResource"), parentId, new Guid[] {childId});
        }

        public Company GetCompanyForDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards the resource's Id to the ById read.
            return GetCompanyForDriverDBResourceById(driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Treats the company link as single-valued: the helper returns an array, and only its
        /// first element is handed back. Example: [X, Y] gives X; an empty array gives null.
        /// </summary>
        public Company GetCompanyForDriverDBResourceById(Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Company[] r = (Company[])(object)ServiceHelper.GetAssociatedResourcesForParent(driverDBResourceId, "CompanyForDriverDBResource", Type.GetType("LorveTra.DriverDBResource"), Type.GetType("LorveTra.Company"), nsName, token, useHttps);

            // The result is read for Length without a null check, so a null from the helper throws
            // NullReferenceException here rather than returning null.
            if (r.Length > 0)
                return r[0];
            else
                return null;
        }

        public void ClearCompanyForDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Wrapper over the ById clear.
            ClearCompanyForDriverDBResourceById(driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the link to the company that the ById Get returns; when more than one company is
        /// linked, only the first one's link is broken and the others stay.
        /// </summary>
        public void ClearCompanyForDriverDBResourceById(Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService cef = ServiceHelper.GetService(nsName, token, useHttps);

            // This read goes through the first-element rule above, so null means no company is
            // linked and nothing is broken.
            Company rESource = GetCompanyForDriverDBResourceById(driverDBResourceId, nsName, token, useHttps);
            // Wraps the one company Id in an array because BreakAssociation takes child ids as an
            // array.
            if (rESource != null)
                cef.BreakAssociation(EnumHelper.GetGuidForEnum("CompanyForDriverDBResource"), driverDBResourceId, new Guid[]{rESource.Id});
        }

        public void SetCompanyForDriverDBResource(DriverDBResource driverDBResource, Company company, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Reads the Id of both arguments, so neither may be null.
            SetCompanyForDriverDBResourceById(driverDBResource.Id, company.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the current company with childId. Example: linked to company K, set to M: K's
        /// link is broken, then M's is formed.
        /// </summary>
        public void SetCompanyForDriverDBResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService cef = ServiceHelper.GetService(nsName, token, useHttps);

            // Must run first so the parent does not end up with two companies; after it, Get would
            // return whichever the service lists first.
            ClearCompanyForDriverDBResourceById(parentId, nsName, token, useHttps);

            // A throw here leaves the parent with no company, because the clear above is not
            // undone.
            cef.FormAssociation(EnumHelper.GetGuidForEnum("CompanyForDriverDBResource"), parentId, new Guid[] {childId});
        }

        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards the resource's Id to the ById read.
            return GetServiceDeskChangesAffectingResourceForDriverDBResourceById (driverDBResource.Id, nsName, token, useHttps);
        }

        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForDriverDBResourceById(Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Reads the service desk changes linked through the
            // ServiceDeskChangesAffectingResourceForDriverDBResource relationship; the cast to
            // ServiceDeskChange[] is checked at run time.
            return (ServiceDeskChange[])(object)ServiceHelper.GetAssociatedResourcesForParent(driverDBResourceId, "ServiceDeskChangesAffectingResourceForDriverDBResource", Type.GetType("LorveTra.DriverDBResource"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }

        public void ClearServiceDeskChangesAffectingResourceForDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Wrapper over the ById clear.
            ClearServiceDeskChangesAffectingResourceForDriverDBResourceById(driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks every service desk change link of the parent in one call, after reading them;
        /// nothing is sent when none are linked.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForDriverDBResourceById(Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService cef = ServiceHelper.GetService(nsName, token, useHttps);

            // The ids to break come from this read, so links formed after it stay in place.
            ServiceDeskChange[] serviceDeskChangesAffectingResource = GetServiceDeskChangesAffectingResourceForDriverDBResourceById(driverDBResourceId, nsName, token, useHttps);
            if (serviceDeskChangesAffectingResource != null && serviceDeskChangesAffectingResource.Length > 0)
                cef.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDriverDBResource"), driverDBResourceId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource));
        }

        public void RemoveServiceDeskChangesAffectingResourceForDriverDBResource(ServiceDeskChange[] serviceDeskChangesAffectingResource, DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Converts the given changes to ids and forwards; empty input is caught in the ById
            // form.
            RemoveServiceDeskChangesAffectingResourceForDriverDBResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the listed change links without reading the current ones.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForDriverDBResourceById(Guid[] serviceDeskChangesAffectingResourceIds, Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService cef = ServiceHelper.GetService(nsName, token, useHttps);

            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
                cef.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDriverDBResource"), driverDBResourceId, serviceDeskChangesAffectingResourceIds);
        }

        public void SetServiceDeskChangesAffectingResourceForDriverDBResource(DriverDBResource driverDBResource, ServiceDeskChange serviceDeskChangesAffectingResource,  string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id of each argument is used.
            SetServiceDeskChangesAffectingResourceForDriverDBResourceById(driverDBResource.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear then form: after success, exactly one service desk change is linked through this
        /// relationship. Example: {C1, C2, C3} becomes {C4}.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForDriverDBResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService cef = ServiceHelper.GetService(nsName, token, useHttps);

            // Without this step the new change would be added beside the existing ones.
            ClearServiceDeskChangesAffectingResourceForDriverDBResourceById(parentId, nsName, token, useHttps);

            // FormAssociation gets a one-element array holding childId.
            cef.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDriverDBResource"), parentId, new Guid[] {childId});
        }

        public ServiceDeskProblem[] GetServiceDeskProblemsForDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards the resource's Id to the ById read.
            return GetServiceDeskProblemsForDriverDBResourceById (driverDBResource.Id, nsName, token, useHttps);
        }

        public ServiceDeskProblem[] GetServiceDeskProblemsForDriverDBResourceById(Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Same runtime-checked cast pattern as the other reads, here for ServiceDeskProblem[];
            // the element type name passed is LorveTra.ServiceDeskProblem.
            return (ServiceDeskProblem[])(object)ServiceHelper.GetAssociatedResourcesForParent(driverDBResourceId, "ServiceDeskProblemsForDriverDBResource", Type.GetType("LorveTra.DriverDBResource"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }

        public void ClearServiceDeskProblemsForDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards only driverDBResource.Id, so a null argument throws before any remote call.
            ClearServiceDeskProblemsForDriverDBResourceById(driverDBResource.Id, nsName, token, useHttps);
        }

    }
}
