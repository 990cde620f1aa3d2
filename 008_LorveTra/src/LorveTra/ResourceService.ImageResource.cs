/*
 * Reads and edits the links between one image resource and its related resources in a resource
 * model service, with one group of methods per named relationship. Each object-taking method reads
 * `.Id` and forwards to its ById twin. Reads go through
 * `ServiceHelper.GetAssociatedResourcesForParent` with the relationship name and the parent and
 * child types. Writes get a `ResourceModelService` from `ServiceHelper.GetService` and call
 * `BreakAssociation` or `FormAssociation` with the Guid returned for the relationship name. Clear
 * reads the current children and breaks them, and Set clears before forming one link, so Set
 * replaces rather than adds. The namespace name, token and HTTPS flag pass unchanged through every
 * call, and no fields are used.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using JalteZa.Components.Default.Security;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService7;
using Alvovio.Workflow.Core.Services;
namespace LorveTra
{
    public partial class ResourceService
    {
        /**
         * Provides resources of SoftwareComponent associated to ImageResource using DependsonSoftwareComponentForImageResource relationship.
        **/ 
        public SoftwareComponent[] GetDependsonSoftwareComponentForImageResourceById(Guid imageResourceId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // The relationship name picks which link is read, and the two Type objects name the
            // parent and child kinds. `Type.GetType` with a namespace-qualified name and no
            // assembly looks only in the calling assembly and mscorlib, and returns null when
            // nothing matches. The cast succeeds only if the returned array's runtime element type
            // is `SoftwareComponent` or derives from it; otherwise it throws
            // `InvalidCastException`.
            return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(imageResourceId, "DependsonSoftwareComponentForImageResource",
                    Type.GetType("LorveTra.ImageResource"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
        }

        /**
         * Deletes an association between DependsonSoftwareComponentForImageResource relationship and SoftwareComponent.
        **/		
        public void ClearDependsonSoftwareComponentForImageResource(ImageResource imageResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // `imageResource` must be non-null, because its Id is read here before any service
            // call; the object is used for nothing but that Id.
            ClearDependsonSoftwareComponentForImageResourceById(imageResource.Id, nsName, token, useHttps);
        }

        /**
         * Deletes an association between DependsonSoftwareComponentForImageResource relationship and SoftwareComponent.
        **/		
        public void ClearDependsonSoftwareComponentForImageResourceById(Guid imageResourceId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // The service handle is taken before the lookup, so `GetService` runs with the same
            // namespace, token and HTTPS flag even when there turns out to be nothing to break.
            ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // The Guids to break come from this live read through the reader above, not from the
            // caller, so every component linked right now is targeted.
            SoftwareComponent[] resourceList = GetDependsonSoftwareComponentForImageResourceById(imageResourceId, nsName, token, useHttps);
            // Null and zero-length both mean there is nothing linked, so `BreakAssociation` is
            // skipped and the method does only the lookups.
            if(resourceList != null && resourceList.Length > 0){
                // All current children go in one call: if the read returned components A and B,
                // this sends the relationship Guid, the image resource id and [A.Id, B.Id] as
                // built by `BuildGuidsFromResources`.
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForImageResource"), imageResourceId, ServiceHelper.BuildGuidsFromResources(resourceList));
            }
        }

        /**
         * Removes an association between SoftwareComponent[] and DependsonSoftwareComponentForImageResource relationship.
        **/		
        public void RemoveDependsonSoftwareComponentForImageResource(SoftwareComponent[] dependsonSoftwareComponent, ImageResource imageResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Turns the given components into their Guids and delegates; `imageResource` must be
            // non-null. Unlike Clear, only the listed children are targeted, so other components
            // on the same relationship stay linked.
            RemoveDependsonSoftwareComponentForImageResourceById(ServiceHelper.BuildGuidsFromResources(dependsonSoftwareComponent), imageResource.Id, nsName, token, useHttps);
        }

        /**
         * Removes an association between SoftwareComponent[] and DependsonSoftwareComponentForImageResource relationship.
        **/		
        public void RemoveDependsonSoftwareComponentForImageResourceById(Guid[] dependsonSoftwareComponentIds, Guid imageResourceId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Taken before the guard, so the service lookup happens even for a null or empty id
            // array.
            ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // With ids [C] only C is unlinked; with null or [] no break call is sent.
            if(dependsonSoftwareComponentIds != null && dependsonSoftwareComponentIds.Length > 0){
                // The caller's array is passed straight through and is not checked against the
                // current links, so ids that are not linked reach `BreakAssociation` unchanged.
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForImageResource"), imageResourceId, dependsonSoftwareComponentIds);
            }
        }

        /**
         * Creates an association between DependsonSoftwareComponentForImageResource relationship and SoftwareComponent.
        **/		
        public void SetDependsonSoftwareComponentForImageResource(ImageResource imageResource, SoftwareComponent dependsonSoftwareComponent, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Both objects must be non-null because their Ids are read here; they become
            // `parentId` and `childId` in the ById version.
            SetDependsonSoftwareComponentForImageResourceById(imageResource.Id, dependsonSoftwareComponent.Id, nsName, token, useHttps);
        }

        /**
         * Creates an association between DependsonSoftwareComponentForImageResource relationship and SoftwareComponent.
        **/		
        public void SetDependsonSoftwareComponentForImageResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // The Clear call on the next line gets its own service handle and runs its own lookup,
            // so one Set makes at least two `GetService` calls plus one read.
            ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first gives replace semantics. With A and B linked and `childId` C, A and B
            // are broken, then only C is formed, leaving exactly one child. Calling Set twice with
            // different children therefore does not build up a list.
            ClearDependsonSoftwareComponentForImageResourceById(parentId, nsName, token, useHttps);
            // The single child is wrapped in a one-element array because `FormAssociation` takes
            // `Guid[]`. Clear and this call are separate service calls, so if this one throws, the
            // links removed on the line before stay removed.
            resourceService.FormAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForImageResource"), parentId, new Guid[]{childId});
        }


        /**
         * Provides resources of File associated to ImageResource using FileContainedInImageResource relationship.
        **/ 
        public File[] GetFileContainedInImageResource(ImageResource imageResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Forwards by Id; a null `imageResource` throws `NullReferenceException` before the
            // service is reached.
            return GetFileContainedInImageResourceById(imageResource.Id, nsName, token, useHttps);
        }

        /**
         * Provides resources of File associated to ImageResource using FileContainedInImageResource relationship.
        **/ 
        public File[] GetFileContainedInImageResourceById(Guid imageResourceId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Same lookup pattern as the other readers, with the file relationship name and the
            // File type string. The cast needs the returned array's runtime element type to match
            // `File`.
            return (File[])ServiceHelper.GetAssociatedResourcesForParent(imageResourceId, "FileContainedInImageResource",
                    Type.GetType("LorveTra.ImageResource"), Type.GetType("LorveTra.File"), nsName, token, useHttps);
        }

        /**
         * Deletes an association between FileContainedInImageResource relationship and File.
        **/		
        public void ClearFileContainedInImageResource(ImageResource imageResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Only the Id of `imageResource` is used; a null argument fails here before any
            // lookup.
            ClearFileContainedInImageResourceById(imageResource.Id, nsName, token, useHttps);
        }

        /**
         * Deletes an association between FileContainedInImageResource relationship and File.
        **/		
        public void ClearFileContainedInImageResourceById(Guid imageResourceId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Fetched up front and used only if the read below finds files to unlink.
            ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // Reads the files that are contained right now, through the reader above, so the break
            // targets exactly the current set.
            File[] resourceList = GetFileContainedInImageResourceById(imageResourceId, nsName, token, useHttps);
            // An image resource with no contained files leaves this method after the read, without
            // a break call.
            if(resourceList != null && resourceList.Length > 0){
                // For linked files F1, F2 and F3, one call breaks all three, passing [F1.Id,
                // F2.Id, F3.Id] under the file relationship Guid.
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("FileContainedInImageResource"), imageResourceId, ServiceHelper.BuildGuidsFromResources(resourceList));
            }
        }

        /**
         * Removes an association between File[] and FileContainedInImageResource relationship.
        **/		
        public void RemoveFileContainedInImageResource(File[] file, ImageResource imageResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // The array is turned into Guids before delegating; passing [F2] out of linked [F1,
            // F2, F3] leaves F1 and F3 in place.
            RemoveFileContainedInImageResourceById(ServiceHelper.BuildGuidsFromResources(file), imageResource.Id, nsName, token, useHttps);
        }

        /**
         * Removes an association between File[] and FileContainedInImageResource relationship.
        **/		
        public void RemoveFileContainedInImageResourceById(Guid[] fileIds, Guid imageResourceId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Obtained whether or not any ids were supplied.
            ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array sends nothing, so calling with no files does nothing on the
            // service.
            if(fileIds != null && fileIds.Length > 0){
                // Ids go through as given, with the image resource as parent; no read is done
                // first.
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("FileContainedInImageResource"), imageResourceId, fileIds);
            }
        }

        /**
         * Creates an association between FileContainedInImageResource relationship and File.
        **/		
        public void SetFileContainedInImageResource(ImageResource imageResource, File file, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // `imageResource` and `file` must both be non-null, since their Ids are read here.
            SetFileContainedInImageResourceById(imageResource.Id, file.Id, nsName, token, useHttps);
        }

        /**
         * Creates an association between FileContainedInImageResource relationship and File.
        **/		
        public void SetFileContainedInImageResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // The Clear call below takes a separate service handle of its own.
            ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // Removes every currently contained file first, so after this Set the image resource
            // holds only `childId`; e.g. linked [F1, F2] and child F3 ends as [F3].
            ClearFileContainedInImageResourceById(parentId, nsName, token, useHttps);
            // Forms the one remaining link. If this throws, the files cleared above are not
            // restored.
            resourceService.FormAssociation(EnumHelper.GetGuidForEnum("FileContainedInImageResource"), parentId, new Guid[]{childId});
        }


        /**
         * Provides resources of SoftwareComponent associated to ImageResource using SupercededSoftwareComponentForImageResource relationship.
        **/ 
        public SoftwareComponent[] GetSupercededSoftwareComponentForImageResource(ImageResource imageResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Forwards by Id; `imageResource` must be non-null.
            return GetSupercededSoftwareComponentForImageResourceById(imageResource.Id, nsName, token, useHttps);
        }

        /**
         * Provides resources of SoftwareComponent associated to ImageResource using SupercededSoftwareComponentForImageResource relationship.
        **/ 
        public SoftwareComponent[] GetSupercededSoftwareComponentForImageResourceById(Guid imageResourceId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Reads under the superseded relationship name; the parent and child types are the
            // same as for the depends-on relationship, and only the name tells the two apart.
            return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(imageResourceId, "SupercededSoftwareComponentForImageResource",
                    Type.GetType("LorveTra.ImageResource"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
        }

        /**
         * Deletes an association between SupercededSoftwareComponentForImageResource relationship and SoftwareComponent.
        **/		
        public void ClearSupercededSoftwareComponentForImageResource(ImageResource imageResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // The object is used only for its Id.
            ClearSupercededSoftwareComponentForImageResourceById(imageResource.Id, nsName, token, useHttps);
        }

        /**
         * Deletes an association between SupercededSoftwareComponentForImageResource relationship and SoftwareComponent.
        **/		
        public void ClearSupercededSoftwareComponentForImageResourceById(Guid imageResourceId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // The handle is taken before it is known whether anything is linked.
            ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // Live read of the superseded components, which decides what is broken.
            SoftwareComponent[] resourceList = GetSupercededSoftwareComponentForImageResourceById(imageResourceId, nsName, token, useHttps);
            // Nothing is sent when the read is null or empty.
            if(resourceList != null && resourceList.Length > 0){
                // Breaks every superseded component found by the read in a single call; the
                // depends-on and conflicting links are untouched because a different relationship
                // Guid is used.
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForImageResource"), imageResourceId, ServiceHelper.BuildGuidsFromResources(resourceList));
            }
        }

        /**
         * Removes an association between SoftwareComponent[] and SupercededSoftwareComponentForImageResource relationship.
        **/		
        public void RemoveSupercededSoftwareComponentForImageResource(SoftwareComponent[] supercededSoftwareComponent, ImageResource imageResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Converts the listed components to Guids; only those are unlinked, and any others
            // stay.
            RemoveSupercededSoftwareComponentForImageResourceById(ServiceHelper.BuildGuidsFromResources(supercededSoftwareComponent), imageResource.Id, nsName, token, useHttps);
        }

        /**
         * Removes an association between SoftwareComponent[] and SupercededSoftwareComponentForImageResource relationship.
        **/		
        public void RemoveSupercededSoftwareComponentForImageResourceById(Guid[] supercededSoftwareComponentIds, Guid imageResourceId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Obtained even when the guard below skips the call.
            ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // Null or zero-length input leaves the relationship unchanged.
            if(supercededSoftwareComponentIds != null && supercededSoftwareComponentIds.Length > 0){
                // No check against the current links is made before breaking.
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForImageResource"), imageResourceId, supercededSoftwareComponentIds);
            }
        }

        /**
         * Creates an association between SupercededSoftwareComponentForImageResource relationship and SoftwareComponent.
        **/		
        public void SetSupercededSoftwareComponentForImageResource(ImageResource imageResource, SoftwareComponent supercededSoftwareComponent, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Both arguments must be non-null; their Ids form the parent and child pair.
            SetSupercededSoftwareComponentForImageResourceById(imageResource.Id, supercededSoftwareComponent.Id, nsName, token, useHttps);
        }

        /**
         * Creates an association between SupercededSoftwareComponentForImageResource relationship and SoftwareComponent.
        **/		
        public void SetSupercededSoftwareComponentForImageResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // A second handle is fetched inside the Clear call below.
            ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first means that setting superseded component S on a resource that already
            // lists S1 and S2 leaves only S.
            ClearSupercededSoftwareComponentForImageResourceById(parentId, nsName, token, useHttps);
            // The clear and the form are two calls, so a failure here leaves the relationship
            // empty.
            resourceService.FormAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForImageResource"), parentId, new Guid[]{childId});
        }


        /**
         * Provides resources of SoftwareComponent associated to ImageResource using ConflictingSoftwareComponentForImageResource relationship.
        **/ 
        public SoftwareComponent[] GetConflictingSoftwareComponentForImageResource(ImageResource imageResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Forwards by Id; a null argument throws before the service is reached.
            return GetConflictingSoftwareComponentForImageResourceById(imageResource.Id, nsName, token, useHttps);
        }

        /**
         * Provides resources of SoftwareComponent associated to ImageResource using ConflictingSoftwareComponentForImageResource relationship.
        **/ 
        public SoftwareComponent[] GetConflictingSoftwareComponentForImageResourceById(Guid imageResourceId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Reads under the conflicting relationship name; the cast requires a
            // `SoftwareComponent`-typed array at run time.
            return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(imageResourceId, "ConflictingSoftwareComponentForImageResource",
                    Type.GetType("LorveTra.ImageResource"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
        }

        /**
         * Deletes an association between ConflictingSoftwareComponentForImageResource relationship and SoftwareComponent.
        **/		
        public void ClearConflictingSoftwareComponentForImageResource(ImageResource imageResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Only `imageResource.Id` is passed on.
            ClearConflictingSoftwareComponentForImageResourceById(imageResource.Id, nsName, token, useHttps);
        }

        /**
         * Deletes an association between ConflictingSoftwareComponentForImageResource relationship and SoftwareComponent.
        **/		
        public void ClearConflictingSoftwareComponentForImageResourceById(Guid imageResourceId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Fetched whether or not the read below finds anything.
            ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // The current conflicting components are read live, so the caller need not know them.
            SoftwareComponent[] resourceList = GetConflictingSoftwareComponentForImageResourceById(imageResourceId, nsName, token, useHttps);
            // Skips the break when nothing conflicts.
            if(resourceList != null && resourceList.Length > 0){
                // Breaks all conflicting components at once; with one conflict K the id array is
                // [K.Id].
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForImageResource"), imageResourceId, ServiceHelper.BuildGuidsFromResources(resourceList));
            }
        }

        /**
         * Removes an association between SoftwareComponent[] and ConflictingSoftwareComponentForImageResource relationship.
        **/		
        public void RemoveConflictingSoftwareComponentForImageResource(SoftwareComponent[] conflictingSoftwareComponent, ImageResource imageResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Guids are built from the given components; only those links are removed.
            RemoveConflictingSoftwareComponentForImageResourceById(ServiceHelper.BuildGuidsFromResources(conflictingSoftwareComponent), imageResource.Id, nsName, token, useHttps);
        }

        /**
         * Removes an association between SoftwareComponent[] and ConflictingSoftwareComponentForImageResource relationship.
        **/		
        public void RemoveConflictingSoftwareComponentForImageResourceById(Guid[] conflictingSoftwareComponentIds, Guid imageResourceId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Fetched before the null or empty guard.
            ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // Nothing is sent for null or empty input.
            if(conflictingSoftwareComponentIds != null && conflictingSoftwareComponentIds.Length > 0){
                // The caller's ids are passed through unchanged.
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForImageResource"), imageResourceId, conflictingSoftwareComponentIds);
            }
        }

        /**
         * Creates an association between ConflictingSoftwareComponentForImageResource relationship and SoftwareComponent.
        **/		
        public void SetConflictingSoftwareComponentForImageResource(ImageResource imageResource, SoftwareComponent conflictingSoftwareComponent, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Both objects must be non-null for their Ids to be read.
            SetConflictingSoftwareComponentForImageResourceById(imageResource.Id, conflictingSoftwareComponent.Id, nsName, token, useHttps);
        }

        /**
         * Creates an association between ConflictingSoftwareComponentForImageResource relationship and SoftwareComponent.
        **/		
        public void SetConflictingSoftwareComponentForImageResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // The Clear call below looks up its own handle.
            ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // Gives replace semantics: after Set only `childId` is linked as conflicting, whatever
            // was there before.
            ClearConflictingSoftwareComponentForImageResourceById(parentId, nsName, token, useHttps);
            // One-element array for the single child; a throw here leaves the earlier conflicts
            // already removed.
            resourceService.FormAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForImageResource"), parentId, new Guid[]{childId});
        }


        /**
         * Provides resources of SoftwareComponent associated to ImageResource using SoftwareComponentContainedInImageResource relationship.
        **/ 
        public SoftwareComponent[] GetSoftwareComponentContainedInImageResource(ImageResource imageResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Forwards by Id; `imageResource` must be non-null.
            return GetSoftwareComponentContainedInImageResourceById(imageResource.Id, nsName, token, useHttps);
        }

        /**
         * Provides resources of SoftwareComponent associated to ImageResource using SoftwareComponentContainedInImageResource relationship.
        **/ 
        public SoftwareComponent[] GetSoftwareComponentContainedInImageResourceById(Guid imageResourceId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Reads the contained components under their own relationship name, separate from the
            // file and superseded links.
            return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(imageResourceId, "SoftwareComponentContainedInImageResource",
                    Type.GetType("LorveTra.ImageResource"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
        }

        /**
         * Deletes an association between SoftwareComponentContainedInImageResource relationship and SoftwareComponent.
        **/		
        public void ClearSoftwareComponentContainedInImageResource(ImageResource imageResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Uses only the Id of the given resource.
            ClearSoftwareComponentContainedInImageResourceById(imageResource.Id, nsName, token, useHttps);
        }

        /**
         * Deletes an association between SoftwareComponentContainedInImageResource relationship and SoftwareComponent.
        **/		
        public void ClearSoftwareComponentContainedInImageResourceById(Guid imageResourceId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Taken up front, used only when the read finds linked components.
            ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // The live read decides which contained components are unlinked.
            SoftwareComponent[] resourceList = GetSoftwareComponentContainedInImageResourceById(imageResourceId, nsName, token, useHttps);
            // An empty or null read means no break call.
            if(resourceList != null && resourceList.Length > 0){
                // Unlinks every contained component in one call, e.g. [C1.Id, C2.Id] for two.
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInImageResource"), imageResourceId, ServiceHelper.BuildGuidsFromResources(resourceList));
            }
        }

        /**
         * Removes an association between SoftwareComponent[] and SoftwareComponentContainedInImageResource relationship.
        **/		
        public void RemoveSoftwareComponentContainedInImageResource(SoftwareComponent[] softwareComponent, ImageResource imageResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Only the given components are removed; others stay linked.
            RemoveSoftwareComponentContainedInImageResourceById(ServiceHelper.BuildGuidsFromResources(softwareComponent), imageResource.Id, nsName, token, useHttps);
        }

        /**
         * Removes an association between SoftwareComponent[] and SoftwareComponentContainedInImageResource relationship.
        **/		
        public void RemoveSoftwareComponentContainedInImageResourceById(Guid[] softwareComponentIds, Guid imageResourceId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Obtained even when no ids are given.
            ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // Null or empty input makes the method do nothing on the service.
            if(softwareComponentIds != null && softwareComponentIds.Length > 0){
                // Ids are sent as given, with no prior read.
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInImageResource"), imageResourceId, softwareComponentIds);
            }
        }

        /**
         * Creates an association between SoftwareComponentContainedInImageResource relationship and SoftwareComponent.
        **/		
        public void SetSoftwareComponentContainedInImageResource(ImageResource imageResource, SoftwareComponent softwareComponent, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // `imageResource` and `softwareComponent` must be non-null.
            SetSoftwareComponentContainedInImageResourceById(imageResource.Id, softwareComponent.Id, nsName, token, useHttps);
        }

        /**
         * Creates an association between SoftwareComponentContainedInImageResource relationship and SoftwareComponent.
        **/		
        public void SetSoftwareComponentContainedInImageResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Clear below gets a separate handle.
            ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // Removes all contained components first, so Set makes `childId` the only one
            // contained.
            ClearSoftwareComponentContainedInImageResourceById(parentId, nsName, token, useHttps);
            // Forms the single link; if it throws, the cleared components stay unlinked.
            resourceService.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInImageResource"), parentId, new Guid[]{childId});
        }


        /**
         * Provides the resource of Company associated to ImageResource using CompanyForImageResource relationship.
        **/ 
        public Company GetCompanyForImageResource(ImageResource imageResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Forwards by Id; `imageResource` must be non-null.
            return GetCompanyForImageResourceById(imageResource.Id, nsName, token, useHttps);
        }

        /**
         * Provides the resource of Company associated to ImageResource using CompanyForImageResource relationship.
        **/ 
        public Company GetCompanyForImageResourceById(Guid imageResourceId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // The result is read for `.Length` at once, so this method relies on
            // `GetAssociatedResourcesForParent` returning an array, possibly empty, for this
            // relationship.
            Company[] resources = (Company[])ServiceHelper.GetAssociatedResourcesForParent(imageResourceId, "CompanyForImageResource",
                    Type.GetType("LorveTra.ImageResource"), Type.GetType("LorveTra.Company"), nsName, token, useHttps);
                // Only the first company found is returned; for [X, Y] the result is X and Y is
                // ignored.
                if (resources.Length > 0) {
                    return resources[0];
                }
            // Reached for an empty result and means no company is linked.
            return null;
        }

        /**
         * Deletes an association between CompanyForImageResource relationship and Company.
        **/		
        public void ClearCompanyForImageResource(ImageResource imageResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Only the Id of `imageResource` is passed on.
            ClearCompanyForImageResourceById(imageResource.Id, nsName, token, useHttps);
        }

        /**
         * Deletes an association between CompanyForImageResource relationship and Company.
        **/		
        public void ClearCompanyForImageResourceById(Guid imageResourceId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Obtained before knowing whether a company is linked.
            ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // Uses the single-valued reader, so only the first linked company is found; if several
            // were linked, the others are not touched by this clear.
            Company resource = (Company)GetCompanyForImageResourceById(imageResourceId, nsName, token, useHttps);
            // A null result means no company is linked, so no break call is made.
            if(resource != null){
                // Breaks just the one company, wrapped in a one-element array.
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("CompanyForImageResource"), imageResourceId, new Guid[]{resource.Id});
            }
        }

        /**
         * Creates an association between CompanyForImageResource relationship and Company.
        **/		
        public void SetCompanyForImageResource(ImageResource imageResource, Company company, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Both objects must be non-null, since their Ids are read here.
            SetCompanyForImageResourceById(imageResource.Id, company.Id, nsName, token, useHttps);
        }

        /**
         * Creates an association between CompanyForImageResource relationship and Company.
        **/		
        public void SetCompanyForImageResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // The Clear call below fetches its own handle.
            ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // With company X linked and `childId` Y, X is broken here so that the reader above
            // then finds Y.
            ClearCompanyForImageResourceById(parentId, nsName, token, useHttps);
            // Links the new company; a failure here leaves the image resource with no company,
            // because X was already broken.
            resourceService.FormAssociation(EnumHelper.GetGuidForEnum("CompanyForImageResource"), parentId, new Guid[]{childId});
        }


        /**
         * Provides resources of ServiceDeskChange associated to ImageResource using ServiceDeskChangesAffectingResourceForImageResource relationship.
        **/ 
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForImageResource(ImageResource imageResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Forwards by Id; `imageResource` must be non-null.
            return GetServiceDeskChangesAffectingResourceForImageResourceById(imageResource.Id, nsName, token, useHttps);
        }

        /**
         * Provides resources of ServiceDeskChange associated to ImageResource using ServiceDeskChangesAffectingResourceForImageResource relationship.
        **/ 
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForImageResourceById(Guid imageResourceId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Reads the service desk changes under their relationship name and casts the result to
            // the change array type.
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(imageResourceId, "ServiceDeskChangesAffectingResourceForImageResource",
                    Type.GetType("LorveTra.ImageResource"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }

        /**
         * Deletes an association between ServiceDeskChangesAffectingResourceForImageResource relationship and ServiceDeskChange.
        **/		
        public void ClearServiceDeskChangesAffectingResourceForImageResource(ImageResource imageResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Uses only `imageResource.Id`.
            ClearServiceDeskChangesAffectingResourceForImageResourceById(imageResource.Id, nsName, token, useHttps);
        }

        /**
         * Deletes an association between ServiceDeskChangesAffectingResourceForImageResource relationship and ServiceDeskChange.
        **/		
        public void ClearServiceDeskChangesAffectingResourceForImageResourceById(Guid imageResourceId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Fetched before the read and used only if changes are found.
            ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // Live read of the linked changes, which decides what is broken.
            ServiceDeskChange[] resourceList = GetServiceDeskChangesAffectingResourceForImageResourceById(imageResourceId, nsName, token, useHttps);
            // No changes linked means no break call.
            if(resourceList != null && resourceList.Length > 0){
                // Breaks every linked change in one call; with changes D1 and D2 the ids are
                // [D1.Id, D2.Id].
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForImageResource"), imageResourceId, ServiceHelper.BuildGuidsFromResources(resourceList));
            }
        }

        /**
         * Removes an association between ServiceDeskChange[] and ServiceDeskChangesAffectingResourceForImageResource relationship.
        **/		
        public void RemoveServiceDeskChangesAffectingResourceForImageResource(ServiceDeskChange[] serviceDeskChangesAffectingResource, ImageResource imageResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Builds Guids from the given changes; only those are unlinked.
            RemoveServiceDeskChangesAffectingResourceForImageResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), imageResource.Id, nsName, token, useHttps);
        }

        /**
         * Removes an association between ServiceDeskChange[] and ServiceDeskChangesAffectingResourceForImageResource relationship.
        **/		
        public void RemoveServiceDeskChangesAffectingResourceForImageResourceById(Guid[] serviceDeskChangesAffectingResourceIds, Guid imageResourceId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Obtained even when the guard skips the call.
            ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // Null or empty input sends nothing.
            if(serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0){
                // Ids go through unchanged, with no check against the current links.
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForImageResource"), imageResourceId, serviceDeskChangesAffectingResourceIds);
            }
        }

        /**
         * Creates an association between ServiceDeskChangesAffectingResourceForImageResource relationship and ServiceDeskChange.
        **/		
        public void SetServiceDeskChangesAffectingResourceForImageResource(ImageResource imageResource, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Both arguments must be non-null for their Ids.
            SetServiceDeskChangesAffectingResourceForImageResourceById(imageResource.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        /**
         * Creates an association between ServiceDeskChangesAffectingResourceForImageResource relationship and ServiceDeskChange.
        **/		
        public void SetServiceDeskChangesAffectingResourceForImageResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // The Clear call below takes its own handle.
            ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first means that after Set exactly one change is linked to the image
            // resource.
            ClearServiceDeskChangesAffectingResourceForImageResourceById(parentId, nsName, token, useHttps);
            // One-element array; if this throws, the earlier changes remain unlinked.
            resourceService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForImageResource"), parentId, new Guid[]{childId});
        }


        /**
         * Provides resources of ServiceDeskProblem associated to ImageResource using ServiceDeskProblemsForImageResource relationship.
        **/ 
        public ServiceDeskProblem[] GetServiceDeskProblemsForImageResource(ImageResource imageResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Forwards by Id; `imageResource` must be non-null.
            return GetServiceDeskProblemsForImageResourceById(imageResource.Id, nsName, token, useHttps);
        }

        /**
         * Provides resources of ServiceDeskProblem associated to ImageResource using ServiceDeskProblemsForImageResource relationship.
        **/ 
        public ServiceDeskProblem[] GetServiceDeskProblemsForImageResourceById(Guid imageResourceId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Reads the linked problems under their own relationship name, cast to the problem
            // array type.
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(imageResourceId, "ServiceDeskProblemsForImageResource",
                    Type.GetType("LorveTra.ImageResource"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }

        /**
         * Deletes an association between ServiceDeskProblemsForImageResource relationship and ServiceDeskProblem.
        **/		
        public void ClearServiceDeskProblemsForImageResource(ImageResource imageResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Only the Id is used.
            ClearServiceDeskProblemsForImageResourceById(imageResource.Id, nsName, token, useHttps);
        }

        /**
         * Deletes an association between ServiceDeskProblemsForImageResource relationship and ServiceDeskProblem.
        **/		
        public void ClearServiceDeskProblemsForImageResourceById(Guid imageResourceId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Fetched up front regardless of the read's result.
            ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // The current problems are read live to learn what to break.
            ServiceDeskProblem[] resourceList = GetServiceDeskProblemsForImageResourceById(imageResourceId, nsName, token, useHttps);
            // With no linked problems the method does no break.
            if(resourceList != null && resourceList.Length > 0){
                // Breaks all linked problems at once under the problem relationship Guid.
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForImageResource"), imageResourceId, ServiceHelper.BuildGuidsFromResources(resourceList));
            }
        }

        /**
         * Removes an association between ServiceDeskProblem[] and ServiceDeskProblemsForImageResource relationship.
        **/		
        public void RemoveServiceDeskProblemsForImageResource(ServiceDeskProblem[] serviceDeskProblems, ImageResource imageResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Converts the given problems to Guids; only those are removed.
            RemoveServiceDeskProblemsForImageResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), imageResource.Id, nsName, token, useHttps);
        }

        /**
         * Removes an association between ServiceDeskProblem[] and ServiceDeskProblemsForImageResource relationship.
        **/		
        public void RemoveServiceDeskProblemsForImageResourceById(Guid[] serviceDeskProblemsIds, Guid imageResourceId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Obtained before the null or empty guard.
            ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // Null or empty leaves the links unchanged.
            if(serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0){
                // The caller's ids are passed through as given.
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForImageResource"), imageResourceId, serviceDeskProblemsIds);
            }
        }

        /**
         * Creates an association between ServiceDeskProblemsForImageResource relationship and ServiceDeskProblem.
        **/		
        public void SetServiceDeskProblemsForImageResource(ImageResource imageResource, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // `imageResource` and the problem must be non-null.
            SetServiceDeskProblemsForImageResourceById(imageResource.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        /**
         * Creates an association between ServiceDeskProblemsForImageResource relationship and ServiceDeskProblem.
        **/		
        public void SetServiceDeskProblemsForImageResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Clear below fetches its own handle.
            ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // Replace semantics: linked [P1, P2] with child P3 ends as [P3].
            ClearServiceDeskProblemsForImageResourceById(parentId, nsName, token, useHttps);
            // Forms the single link; a throw here leaves P1 and P2 already broken.
            resourceService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForImageResource"), parentId, new Guid[]{childId});
        }


        /**
         * Provides the resource of InventoryRule associated to ImageResource using IsInstalledForImageResource relationship.
        **/ 
        public InventoryRule GetIsInstalledForImageResource(ImageResource imageResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Forwards by Id; `imageResource` must be non-null.
            return GetIsInstalledForImageResourceById(imageResource.Id, nsName, token, useHttps);
        }

        /**
         * Provides the resource of InventoryRule associated to ImageResource using IsInstalledForImageResource relationship.
        **/ 
        public InventoryRule GetIsInstalledForImageResourceById(Guid imageResourceId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Like the company reader, this reads `.Length` at once, so it relies on getting an
            // array, possibly empty, for this relationship.
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(imageResourceId, "IsInstalledForImageResource",
                    Type.GetType("LorveTra.ImageResource"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
                // Takes the first inventory rule found; any further rules are ignored.
                if (resources.Length > 0) {
                    return resources[0];
                }
            // Null means no inventory rule is linked under this relationship.
            return null;
        }

        /**
         * Deletes an association between IsInstalledForImageResource relationship and InventoryRule.
        **/		
        public void ClearIsInstalledForImageResource(ImageResource imageResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            // Only `imageResource.Id` is forwarded; a null argument throws here.
            ClearIsInstalledForImageResourceById(imageResource.Id, nsName, token, useHttps);
        }
    }
}
