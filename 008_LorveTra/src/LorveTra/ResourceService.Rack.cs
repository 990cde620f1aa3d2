/*
 * Reads and rewrites the links between a rack and the resources related to it, with each kind of
 * link named by a relation string such as "LocationForRack" or "CostCenterForRack". Reads go
 * through ServiceHelper.GetAssociatedResourcesForParent, which takes the rack id, the relation
 * string and the parent and child types, and returns an array that is cast to the child class.
 * Writes go through a ResourceModelService from ServiceHelper.GetService, built from the same
 * namespace name, token and HTTPS flag. Its BreakAssociation and FormAssociation receive the
 * relation's GUID from EnumHelper.GetGuidForEnum. Every ById setter here calls the matching Clear
 * before forming its link, so a Set replaces what the getter reported, while Remove methods break
 * only the ids they are given.
 */
namespace LorveTra
{
    public partial class ResourceService
    {
        /// <summary>
        /// Links childId to the rack as its user owner, first running the clear step for the same
        /// relation so that the new link replaces the old ones rather than being added beside them.
        /// </summary>
        public void SetUserOwnersForRackById( global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // The service is fetched before the clear call, and the clear call builds its own from
            // the same three arguments, so this instance is used only for the FormAssociation
            // below.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearUserOwnersForRackById(parentId, nsName, token, useHttps);
            // The relation GUID comes from the same string that names the relation in the other
            // user-owner calls. The child id is wrapped in a one-element array because
            // FormAssociation takes an array of child ids.
            resourceModelService.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("UserOwnersForRack"), parentId, new global::System.Guid[] {
                        childId});
        }
        /// <summary>
        /// Object-taking wrapper that forwards rack.Id. The rack must be non-null, because its Id
        /// is read directly.
        /// </summary>
        public LorveTra.Asset[] GetAssociatedAssetsForRack( LorveTra.Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            return this.GetAssociatedAssetsForRackById(rack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns every asset linked to the rack through "AssociatedAssetsForRack". Unlike the
        /// single-valued getters in this class, it returns the whole array.
        /// </summary>
        public LorveTra.Asset[] GetAssociatedAssetsForRackById( global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // Type.GetType is given namespace-qualified names with no assembly name, so it looks
            // only in the calling assembly and the core library. Moving or renaming Rack or Asset
            // makes it return null here. The cast requires the helper to return an Asset[] for
            // this child type.
            return (LorveTra.Asset[])LorveTra.ServiceHelper.GetAssociatedResourcesForParent(rackId, "AssociatedAssetsForRack", global::System.Type.GetType("LorveTra.Rack"), global::System.Type.GetType("LorveTra.Asset"), nsName, token, useHttps);
        }
        /// <summary>
        /// Wrapper that forwards rack.Id to the ById clear. The rack must not be null.
        /// </summary>
        public void ClearAssociatedAssetsForRack( LorveTra.Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            this.ClearAssociatedAssetsForRackById(rack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks every current asset link of the rack in a single BreakAssociation call. It first
        /// reads the links, because BreakAssociation needs the child ids explicitly.
        /// </summary>
        public void ClearAssociatedAssetsForRackById( global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // Reads the current links through the getter, so the clear acts on exactly what a
            // caller would see from GetAssociatedAssetsForRackById.
            LorveTra.Asset[] resources = this.GetAssociatedAssetsForRackById(rackId, nsName, token, useHttps);
            // A null or empty result skips the service call entirely, so clearing a rack with no
            // assets changes nothing.
            if (resources != null && resources.Length > 0)
            {
                // The returned resources are turned back into their GUIDs. For example, if the
                // rack is linked to assets A and B, the array {A.Id, B.Id} is broken in one call.
                resourceModelService.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("AssociatedAssetsForRack"), rackId, LorveTra.ServiceHelper.BuildGuidsFromResources(resources));
            }
        }
        /// <summary>
        /// Converts the given asset objects to their ids through BuildGuidsFromResources and
        /// forwards them with rack.Id.
        /// </summary>
        public void RemoveAssociatedAssetsForRack( LorveTra.Asset[] associatedAssets, LorveTra.Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            this.RemoveAssociatedAssetsForRackById(LorveTra.ServiceHelper.BuildGuidsFromResources(associatedAssets), rack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the listed asset links and leaves the rack's other asset links in place. It
        /// does not check first that each id is currently linked.
        /// </summary>
        public void RemoveAssociatedAssetsForRackById( global::System.Guid[] associatedAssetsIds, global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // The service is obtained even when the id list turns out to be empty.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // A null or zero-length id array means nothing is removed and no BreakAssociation call
            // is made.
            if (associatedAssetsIds != null && associatedAssetsIds.Length > 0)
            {
                // For example, with links A, B and C and ids {A, C}, only B stays linked after
                // this call.
                resourceModelService.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("AssociatedAssetsForRack"), rackId, associatedAssetsIds);
            }
        }
        /// <summary>
        /// Despite the plural relation, this takes a single Asset and forwards both ids to the ById
        /// setter.
        /// </summary>
        public void SetAssociatedAssetsForRack( LorveTra.Rack rack, LorveTra.Asset associatedAssets, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            this.SetAssociatedAssetsForRackById(rack.Id, associatedAssets.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the whole asset set with the single childId. For example, links A and B plus a
        /// call with C leave only C linked, so adding one asset this way drops the others.
        /// </summary>
        public void SetAssociatedAssetsForRackById( global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // The clear has to run before FormAssociation. If the order were reversed, the clear
            // would read back the new link through the getter and break it again.
            this.ClearAssociatedAssetsForRackById(parentId, nsName, token, useHttps);
            // The new link is formed under the same relation GUID that the clear step used to
            // break the old ones.
            resourceModelService.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("AssociatedAssetsForRack"), parentId, new global::System.Guid[] {
                        childId});
        }
        /// <summary>
        /// Wrapper for the single-valued book-depreciation relation; it forwards rack.Id.
        /// </summary>
        public LorveTra.DepreciationSchedule GetBookDepreciationForRack( LorveTra.Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            return this.GetBookDepreciationForRackById(rack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Treats "BookDepreciationForRack" as holding at most one schedule. It returns the first
        /// element of the helper's array, or null when the array is empty.
        /// </summary>
        public LorveTra.DepreciationSchedule GetBookDepreciationForRackById( global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // Book, custom and tax depreciation all use DepreciationSchedule as the child type.
            // They are kept apart only by their relation strings, so one schedule could be linked
            // under more than one of them.
            LorveTra.DepreciationSchedule[] resources = (LorveTra.DepreciationSchedule[])LorveTra.ServiceHelper.GetAssociatedResourcesForParent(rackId, "BookDepreciationForRack", global::System.Type.GetType("LorveTra.Rack"), global::System.Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
            // If the helper returns several schedules, every one after the first is ignored by
            // this getter and by the clear that depends on it.
            if (resources.Length > 0)
            {
                return resources[0];
            }
            // Null is how callers such as ClearBookDepreciationForRackById learn that no schedule
            // is linked.
            return null;
        }
        public void ClearBookDepreciationForRack( LorveTra.Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            this.ClearBookDepreciationForRackById(rack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the schedule the getter reports, that is, the first one in the helper's
        /// array.
        /// </summary>
        public void ClearBookDepreciationForRackById( global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // The null check below relies on the getter returning null when nothing is linked.
            LorveTra.DepreciationSchedule singleResource = this.GetBookDepreciationForRackById(rackId, nsName, token, useHttps);
            if (singleResource != null)
            {
                // A one-element array is built from the found schedule's Id to match the array
                // parameter of BreakAssociation.
                resourceModelService.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("BookDepreciationForRack"), rackId, new global::System.Guid[] {
                            singleResource.Id});
            }
        }
        /// <summary>
        /// Forwards rack.Id and bookDepreciation.Id. Both objects must be non-null.
        /// </summary>
        public void SetBookDepreciationForRack( LorveTra.Rack rack, LorveTra.DepreciationSchedule bookDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            this.SetBookDepreciationForRackById(rack.Id, bookDepreciation.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Makes childId the rack's book depreciation schedule: the current one, if any, is
        /// unlinked first, then the new link is formed.
        /// </summary>
        public void SetBookDepreciationForRackById( global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // If the new schedule is already the one linked, it is broken here and formed again in
            // the next statement.
            this.ClearBookDepreciationForRackById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("BookDepreciationForRack"), parentId, new global::System.Guid[] {
                        childId});
        }
        /// <summary>
        /// Wrapper for the department-owner relation; the rack must be non-null.
        /// </summary>
        public LorveTra.Department GetDepartmentOwnersForRack( LorveTra.Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            return this.GetDepartmentOwnersForRackById(rack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns one Department or null. Only the first entry of the helper's array is kept, even
        /// though the relation name is plural.
        /// </summary>
        public LorveTra.Department GetDepartmentOwnersForRackById( global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            LorveTra.Department[] resources = (LorveTra.Department[])LorveTra.ServiceHelper.GetAssociatedResourcesForParent(rackId, "DepartmentOwnersForRack", global::System.Type.GetType("LorveTra.Rack"), global::System.Type.GetType("LorveTra.Department"), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            return null;
        }
        public void ClearDepartmentOwnersForRack( LorveTra.Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            this.ClearDepartmentOwnersForRackById(rack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Unlinks the department the getter reports, or does nothing when the getter returns null.
        /// </summary>
        public void ClearDepartmentOwnersForRackById( global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.Department singleResource = this.GetDepartmentOwnersForRackById(rackId, nsName, token, useHttps);
            if (singleResource != null)
            {
                // Uses the same relation string as the getter so that the link it breaks is the
                // one just read.
                resourceModelService.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("DepartmentOwnersForRack"), rackId, new global::System.Guid[] {
                            singleResource.Id});
            }
        }
        /// <summary>
        /// Forwards both Ids; departmentOwners must be non-null.
        /// </summary>
        public void SetDepartmentOwnersForRack( LorveTra.Rack rack, LorveTra.Department departmentOwners, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            this.SetDepartmentOwnersForRackById(rack.Id, departmentOwners.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Makes childId the rack's only department owner, as seen through the getter, by clearing
        /// before linking.
        /// </summary>
        public void SetDepartmentOwnersForRackById( global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // Running the clear first keeps the getter, which returns only resources[0], from
            // reporting an older department ahead of the new one.
            this.ClearDepartmentOwnersForRackById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("DepartmentOwnersForRack"), parentId, new global::System.Guid[] {
                        childId});
        }
        /// <summary>
        /// Wrapper for the custom-depreciation relation.
        /// </summary>
        public LorveTra.DepreciationSchedule GetCustomDepreciationForRack( LorveTra.Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            return this.GetCustomDepreciationForRackById(rack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns the first schedule linked under "CustomDepreciationForRack", or null when there
        /// is none.
        /// </summary>
        public LorveTra.DepreciationSchedule GetCustomDepreciationForRackById( global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            LorveTra.DepreciationSchedule[] resources = (LorveTra.DepreciationSchedule[])LorveTra.ServiceHelper.GetAssociatedResourcesForParent(rackId, "CustomDepreciationForRack", global::System.Type.GetType("LorveTra.Rack"), global::System.Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            return null;
        }
        public void ClearCustomDepreciationForRack( LorveTra.Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            this.ClearCustomDepreciationForRackById(rack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the custom-depreciation link if the getter finds one; the book and tax links are
        /// left untouched.
        /// </summary>
        public void ClearCustomDepreciationForRackById( global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.DepreciationSchedule singleResource = this.GetCustomDepreciationForRackById(rackId, nsName, token, useHttps);
            if (singleResource != null)
            {
                // The relation GUID is looked up by name on each call, with no caching in this
                // method.
                resourceModelService.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("CustomDepreciationForRack"), rackId, new global::System.Guid[] {
                            singleResource.Id});
            }
        }
        /// <summary>
        /// Forwards rack.Id and customDepreciation.Id to the ById setter.
        /// </summary>
        public void SetCustomDepreciationForRack( LorveTra.Rack rack, LorveTra.DepreciationSchedule customDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            this.SetCustomDepreciationForRackById(rack.Id, customDepreciation.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the custom schedule with childId through the same clear-then-form sequence the
        /// other single-valued setters use.
        /// </summary>
        public void SetCustomDepreciationForRackById( global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // Must come before FormAssociation, or the freshly formed link would be found and
            // broken again.
            this.ClearCustomDepreciationForRackById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("CustomDepreciationForRack"), parentId, new global::System.Guid[] {
                        childId});
        }
        /// <summary>
        /// Wrapper for the rack's location relation.
        /// </summary>
        public LorveTra.Location GetLocationForRack( LorveTra.Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            return this.GetLocationForRackById(rack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns the rack's Location, or null. Several linked locations collapse to the first one
        /// the helper returns.
        /// </summary>
        public LorveTra.Location GetLocationForRackById( global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            LorveTra.Location[] resources = (LorveTra.Location[])LorveTra.ServiceHelper.GetAssociatedResourcesForParent(rackId, "LocationForRack", global::System.Type.GetType("LorveTra.Rack"), global::System.Type.GetType("LorveTra.Location"), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            return null;
        }
        public void ClearLocationForRack( LorveTra.Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            this.ClearLocationForRackById(rack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Removes the location link the getter reports; a rack with no location is left as it is.
        /// </summary>
        public void ClearLocationForRackById( global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.Location singleResource = this.GetLocationForRackById(rackId, nsName, token, useHttps);
            if (singleResource != null)
            {
                // Only the single found id is broken, so a second linked location, if present,
                // survives this call.
                resourceModelService.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("LocationForRack"), rackId, new global::System.Guid[] {
                            singleResource.Id});
            }
        }
        /// <summary>
        /// Forwards rack.Id and location.Id; both must be non-null.
        /// </summary>
        public void SetLocationForRack( LorveTra.Rack rack, LorveTra.Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            this.SetLocationForRackById(rack.Id, location.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Moves the rack to childId by unlinking the old location before linking the new one.
        /// </summary>
        public void SetLocationForRackById( global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearLocationForRackById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("LocationForRack"), parentId, new global::System.Guid[] {
                        childId});
        }
        /// <summary>
        /// Wrapper for the multi-valued virtual-host relation, which returns Computer objects.
        /// </summary>
        public LorveTra.Computer[] GetVirtualManagerManagesVirtualHostsForRack( LorveTra.Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            return this.GetVirtualManagerManagesVirtualHostsForRackById(rack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns every Computer linked under "VirtualManagerManagesVirtualHostsForRack", with no
        /// reduction to a single item.
        /// </summary>
        public LorveTra.Computer[] GetVirtualManagerManagesVirtualHostsForRackById( global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // The cast to Computer[] depends on the helper building its array from the child Type
            // passed here.
            return (LorveTra.Computer[])LorveTra.ServiceHelper.GetAssociatedResourcesForParent(rackId, "VirtualManagerManagesVirtualHostsForRack", global::System.Type.GetType("LorveTra.Rack"), global::System.Type.GetType("LorveTra.Computer"), nsName, token, useHttps);
        }
        public void ClearVirtualManagerManagesVirtualHostsForRack( LorveTra.Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            this.ClearVirtualManagerManagesVirtualHostsForRackById(rack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears all virtual-host links of the rack in one BreakAssociation call, after reading
        /// them through the getter.
        /// </summary>
        public void ClearVirtualManagerManagesVirtualHostsForRackById( global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.Computer[] resources = this.GetVirtualManagerManagesVirtualHostsForRackById(rackId, nsName, token, useHttps);
            // Null or empty results skip the call, so the clear does no harm on a rack without
            // hosts.
            if (resources != null && resources.Length > 0)
            {
                // For example, hosts H1, H2 and H3 become {H1.Id, H2.Id, H3.Id} and are broken
                // together.
                resourceModelService.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForRack"), rackId, LorveTra.ServiceHelper.BuildGuidsFromResources(resources));
            }
        }
        /// <summary>
        /// Converts the given computers to ids and forwards them with rack.Id.
        /// </summary>
        public void RemoveVirtualManagerManagesVirtualHostsForRack( LorveTra.Computer[] virtualManagerManagesVirtualHosts, LorveTra.Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            this.RemoveVirtualManagerManagesVirtualHostsForRackById(LorveTra.ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), rack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks just the listed host links. Ids that are not linked are passed to the service as
        /// they are.
        /// </summary>
        public void RemoveVirtualManagerManagesVirtualHostsForRackById( global::System.Guid[] virtualManagerManagesVirtualHostsIds, global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty list returns without calling the service, although the service has
            // already been fetched.
            if (virtualManagerManagesVirtualHostsIds != null && virtualManagerManagesVirtualHostsIds.Length > 0)
            {
                resourceModelService.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForRack"), rackId, virtualManagerManagesVirtualHostsIds);
            }
        }
        /// <summary>
        /// Takes one Computer and forwards its Id. A Set call leaves the rack with only this host.
        /// </summary>
        public void SetVirtualManagerManagesVirtualHostsForRack( LorveTra.Rack rack, LorveTra.Computer virtualManagerManagesVirtualHosts, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            this.SetVirtualManagerManagesVirtualHostsForRackById(rack.Id, virtualManagerManagesVirtualHosts.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces every linked host with the single childId. Callers who want to keep the
        /// existing hosts must not use this method.
        /// </summary>
        public void SetVirtualManagerManagesVirtualHostsForRackById( global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // Reads and breaks all current hosts, including childId if it is already linked,
            // before the new link is formed.
            this.ClearVirtualManagerManagesVirtualHostsForRackById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForRack"), parentId, new global::System.Guid[] {
                        childId});
        }
        /// <summary>
        /// Wrapper for the tax-depreciation relation.
        /// </summary>
        public LorveTra.DepreciationSchedule GetTaxDepreciationForRack( LorveTra.Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            return this.GetTaxDepreciationForRackById(rack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns the first schedule linked as tax depreciation, or null if the helper's array is
        /// empty.
        /// </summary>
        public LorveTra.DepreciationSchedule GetTaxDepreciationForRackById( global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // Uses "TaxDepreciationForRack", which is distinct from the book and custom relation
            // strings even though the child type is the same.
            LorveTra.DepreciationSchedule[] resources = (LorveTra.DepreciationSchedule[])LorveTra.ServiceHelper.GetAssociatedResourcesForParent(rackId, "TaxDepreciationForRack", global::System.Type.GetType("LorveTra.Rack"), global::System.Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            return null;
        }
        public void ClearTaxDepreciationForRack( LorveTra.Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            this.ClearTaxDepreciationForRackById(rack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Unlinks the current tax schedule, if the getter finds one, by its Id.
        /// </summary>
        public void ClearTaxDepreciationForRackById( global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.DepreciationSchedule singleResource = this.GetTaxDepreciationForRackById(rackId, nsName, token, useHttps);
            if (singleResource != null)
            {
                // The same relation string is used for the GUID lookup as for the read, so the
                // read and the break act on the same link kind.
                resourceModelService.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("TaxDepreciationForRack"), rackId, new global::System.Guid[] {
                            singleResource.Id});
            }
        }
        /// <summary>
        /// Forwards rack.Id and taxDepreciation.Id.
        /// </summary>
        public void SetTaxDepreciationForRack( LorveTra.Rack rack, LorveTra.DepreciationSchedule taxDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            this.SetTaxDepreciationForRackById(rack.Id, taxDepreciation.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Makes childId the tax schedule: clear first, then form.
        /// </summary>
        public void SetTaxDepreciationForRackById( global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // Without this step the getter could keep returning the old schedule, because it
            // returns only resources[0].
            this.ClearTaxDepreciationForRackById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("TaxDepreciationForRack"), parentId, new global::System.Guid[] {
                        childId});
        }
        /// <summary>
        /// Wrapper for the cost-center relation, which this class treats as multi-valued.
        /// </summary>
        public LorveTra.CostCenter[] GetCostCenterForRack( LorveTra.Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            return this.GetCostCenterForRackById(rack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns all cost centers linked to the rack as an array.
        /// </summary>
        public LorveTra.CostCenter[] GetCostCenterForRackById( global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // Type names are resolved from strings on each call, so the LorveTra.CostCenter class
            // must stay in this assembly under that name.
            return (LorveTra.CostCenter[])LorveTra.ServiceHelper.GetAssociatedResourcesForParent(rackId, "CostCenterForRack", global::System.Type.GetType("LorveTra.Rack"), global::System.Type.GetType("LorveTra.CostCenter"), nsName, token, useHttps);
        }
        public void ClearCostCenterForRack( LorveTra.Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            this.ClearCostCenterForRackById(rack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks every cost-center link of the rack; with no links, or a null result, nothing is
        /// sent to the service.
        /// </summary>
        public void ClearCostCenterForRackById( global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // The current links are read first, because BreakAssociation needs the explicit child
            // ids.
            LorveTra.CostCenter[] resources = this.GetCostCenterForRackById(rackId, nsName, token, useHttps);
            if (resources != null && resources.Length > 0)
            {
                // For example, cost centers X and Y are broken together as {X.Id, Y.Id}.
                resourceModelService.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("CostCenterForRack"), rackId, LorveTra.ServiceHelper.BuildGuidsFromResources(resources));
            }
        }
        /// <summary>
        /// Forwards the ids of the given cost centers along with rack.Id.
        /// </summary>
        public void RemoveCostCenterForRack( LorveTra.CostCenter[] costCenter, LorveTra.Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            this.RemoveCostCenterForRackById(LorveTra.ServiceHelper.BuildGuidsFromResources(costCenter), rack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the given cost-center links. For example, links X and Y with ids {Y} leave X
        /// linked.
        /// </summary>
        public void RemoveCostCenterForRackById( global::System.Guid[] costCenterIds, global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // Null or empty id arrays end the call without any change.
            if (costCenterIds != null && costCenterIds.Length > 0)
            {
                resourceModelService.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("CostCenterForRack"), rackId, costCenterIds);
            }
        }
        /// <summary>
        /// Takes one CostCenter. After the call it is the rack's only cost center.
        /// </summary>
        public void SetCostCenterForRack( LorveTra.Rack rack, LorveTra.CostCenter costCenter, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            this.SetCostCenterForRackById(rack.Id, costCenter.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the whole cost-center set with childId, clearing all existing links before
        /// forming the new one.
        /// </summary>
        public void SetCostCenterForRackById( global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // Ordering matters: clearing after forming would remove childId as well.
            this.ClearCostCenterForRackById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("CostCenterForRack"), parentId, new global::System.Guid[] {
                        childId});
        }
        /// <summary>
        /// Wrapper for the catalog-item relation.
        /// </summary>
        public LorveTra.FixedAssetCatalogItem GetAssociatedCatalogItemForRack( LorveTra.Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            return this.GetAssociatedCatalogItemForRackById(rack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns one FixedAssetCatalogItem, the first the helper returns, or null when none is
        /// linked.
        /// </summary>
        public LorveTra.FixedAssetCatalogItem GetAssociatedCatalogItemForRackById( global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // The child type is resolved from the string "LorveTra.FixedAssetCatalogItem", which
            // must match the class name exactly.
            LorveTra.FixedAssetCatalogItem[] resources = (LorveTra.FixedAssetCatalogItem[])LorveTra.ServiceHelper.GetAssociatedResourcesForParent(rackId, "AssociatedCatalogItemForRack", global::System.Type.GetType("LorveTra.Rack"), global::System.Type.GetType("LorveTra.FixedAssetCatalogItem"), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            return null;
        }
        public void ClearAssociatedCatalogItemForRack( LorveTra.Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            this.ClearAssociatedCatalogItemForRackById(rack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the catalog-item link the getter reports, if any.
        /// </summary>
        public void ClearAssociatedCatalogItemForRackById( global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.FixedAssetCatalogItem singleResource = this.GetAssociatedCatalogItemForRackById(rackId, nsName, token, useHttps);
            if (singleResource != null)
            {
                // A single-element array carries the found item's Id into BreakAssociation.
                resourceModelService.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("AssociatedCatalogItemForRack"), rackId, new global::System.Guid[] {
                            singleResource.Id});
            }
        }
        /// <summary>
        /// Forwards rack.Id and associatedCatalogItem.Id.
        /// </summary>
        public void SetAssociatedCatalogItemForRack( LorveTra.Rack rack, LorveTra.FixedAssetCatalogItem associatedCatalogItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            this.SetAssociatedCatalogItemForRackById(rack.Id, associatedCatalogItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the rack's catalog item with childId by clearing before forming the link.
        /// </summary>
        public void SetAssociatedCatalogItemForRackById( global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // The clear re-reads the current item through the getter, so it removes exactly the
            // item a caller would have seen.
            this.ClearAssociatedCatalogItemForRackById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("AssociatedCatalogItemForRack"), parentId, new global::System.Guid[] {
                        childId});
        }
        /// <summary>
        /// Wrapper for the status relation, whose child type is FixedAssetStatusResourceType.
        /// </summary>
        public LorveTra.FixedAssetStatusResourceType GetStatusForRack( LorveTra.Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            return this.GetStatusForRackById(rack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns the rack's status resource, the first element of the helper's array, or null
        /// when none is linked.
        /// </summary>
        public LorveTra.FixedAssetStatusResourceType GetStatusForRackById( global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            // The cast requires the helper's array to be of type FixedAssetStatusResourceType[]
            // for this child type.
            LorveTra.FixedAssetStatusResourceType[] resources = (LorveTra.FixedAssetStatusResourceType[])LorveTra.ServiceHelper.GetAssociatedResourcesForParent(rackId, "StatusForRack", global::System.Type.GetType("LorveTra.Rack"), global::System.Type.GetType("LorveTra.FixedAssetStatusResourceType"), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            return null;
        }
        public void ClearStatusForRack( LorveTra.Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            this.ClearStatusForRackById(rack.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Unlinks the status the getter reports; with no status linked, no service call is made.
        /// </summary>
        public void ClearStatusForRackById( global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceModelService = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.FixedAssetStatusResourceType singleResource = this.GetStatusForRackById(rackId, nsName, token, useHttps);
            if (singleResource != null)
            {
                // Only the first status found is broken, because the getter reports one item at
                // most.
                resourceModelService.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("StatusForRack"), rackId, new global::System.Guid[] {
                            singleResource.Id});
            }
        }
        /// <summary>
        /// Forwards rack.Id and status.Id to SetStatusForRackById; both objects must be non-null.
        /// </summary>
        public void SetStatusForRack( LorveTra.Rack rack, LorveTra.FixedAssetStatusResourceType status, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
        {
            this.SetStatusForRackById(rack.Id, status.Id, nsName, token, useHttps);
        }
    }
}
