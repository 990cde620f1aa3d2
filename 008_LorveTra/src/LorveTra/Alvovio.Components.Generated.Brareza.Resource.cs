/*
 * Keeps the links between a physical rack and its related resources on a remote resource-model
 * service: location, virtual hosts, tax depreciation schedule, cost centers, catalog item, status,
 * service desk changes and problems, and inventory rules. Each link kind gets a small group of
 * methods, in which an object overload reads .Id and forwards to a ById variant that does the
 * work. Getters ask ServiceHelper.GetAssociatedResourcesForParent for the linked resources by
 * association name. Clear reads the current links and then breaks them, and Set clears before
 * forming a single new link. The methods hold no fields; nsName, token and useHttps are passed
 * down on every call, and each mutating method obtains its own ResourceModelService.
 */
using System;
using System.Runtime.Remoting;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;
using JalteZa.Framework;
using JalteZa.Core;
using JalteZa.Framework.Entity;


namespace LorveTra
{
    /// A Service class for resource CRUD operations.
    public partial class ResourceService
    {
        /// <summary>
        /// Removes the rack's location link. The current location is read first because
        /// BreakAssociation needs the child ids to break. When no location is linked, nothing is
        /// sent apart from obtaining the service.
        /// </summary>
        public void ClearLocationForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            Location value = GetLocationForPhysicalRackById(physicalRackId, nsName, token, useHttps);
            if (value != null)
            {
                // This association key string must match the one used in
                // SetLocationForPhysicalRackById; a different string would target another
                // association or none.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForPhysicalRack"), physicalRackId, new Guid[] { value.Id });
            }
        }
        
        /// <summary>
        /// Reads Id from both arguments, so a null rack or location throws NullReferenceException
        /// before any service call is made.
        /// </summary>
        public void SetLocationForPhysicalRack(PhysicalRack physicalRack, Location location, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetLocationForPhysicalRackById(physicalRack.Id, location.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the rack's location with childId. Clear runs first so that after
        /// FormAssociation the rack has this one location link only. The two service calls are
        /// separate: if FormAssociation throws, the earlier break stays in effect and the rack is
        /// left with no location.
        /// </summary>
        public void SetLocationForPhysicalRackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear obtains its own service from the same nsName, token and useHttps instead of
            // reusing the local one.
            ClearLocationForPhysicalRackById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForPhysicalRack"), parentId, new Guid[] { childId });
        }
        
        /// <summary>
        /// Forwards the rack's Id; a null rack throws before the lookup.
        /// </summary>
        public global::LorveTra.Computer[] GetVirtualManagerManagesVirtualHostsForPhysicalRack(PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetVirtualManagerManagesVirtualHostsForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Multi-valued getter that returns the array from GetAssociatedResourcesForParent cast to
        /// Computer[]. Parent and child types are resolved by name with Type.GetType, which
        /// searches the calling assembly and mscorlib and yields null for an unknown name. Renaming
        /// or moving PhysicalRack or Computer therefore means changing these strings too.
        /// </summary>
        public global::LorveTra.Computer[] GetVirtualManagerManagesVirtualHostsForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (global::LorveTra.Computer[])ServiceHelper.GetAssociatedResourcesForParent(physicalRackId, "VirtualManagerManagesVirtualHostsForPhysicalRack", Type.GetType("LorveTra.PhysicalRack"), Type.GetType("LorveTra.Computer"), nsName, token, useHttps);
        }
        
        public void ClearVirtualManagerManagesVirtualHostsForPhysicalRack(PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearVirtualManagerManagesVirtualHostsForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks every virtual-host link of the rack in one call, and skips the call when the
        /// getter returns null or an empty array. Example: with hosts A and B linked,
        /// BuildGuidsFromResources turns both into ids and both links go in a single
        /// BreakAssociation.
        /// </summary>
        public void ClearVirtualManagerManagesVirtualHostsForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            global::LorveTra.Computer[] value = GetVirtualManagerManagesVirtualHostsForPhysicalRackById(physicalRackId, nsName, token, useHttps);
            if (value != null && value.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForPhysicalRack"), physicalRackId, ServiceHelper.BuildGuidsFromResources(value));
            }
        }
        
        /// <summary>
        /// Turns the given Computer objects into ids and forwards them; a null rack throws before
        /// any service call.
        /// </summary>
        public void RemoveVirtualManagerManagesVirtualHostsForPhysicalRack(global::LorveTra.Computer[] virtualManagerManagesVirtualHosts, PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveVirtualManagerManagesVirtualHostsForPhysicalRackById(ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), physicalRack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the listed ids and leaves the rack's other host links untouched. Example:
        /// with A, B and C linked, passing the id of B leaves A and C. A null or empty id array
        /// sends nothing.
        /// </summary>
        public void RemoveVirtualManagerManagesVirtualHostsForPhysicalRackById(Guid[] virtualManagerManagesVirtualHostsIds, Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (virtualManagerManagesVirtualHostsIds != null && virtualManagerManagesVirtualHostsIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForPhysicalRack"), physicalRackId, virtualManagerManagesVirtualHostsIds);
            }
        }
        
        public void SetVirtualManagerManagesVirtualHostsForPhysicalRack(PhysicalRack physicalRack, global::LorveTra.Computer virtualManagerManagesVirtualHosts, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetVirtualManagerManagesVirtualHostsForPhysicalRackById(physicalRack.Id, virtualManagerManagesVirtualHosts.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// This association can hold many hosts, but Set clears all of them before forming the new
        /// link, so only childId remains afterwards. Example: with A and B linked, setting C leaves
        /// just C. To drop selected hosts without replacing the rest, the Remove methods apply.
        /// </summary>
        public void SetVirtualManagerManagesVirtualHostsForPhysicalRackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearVirtualManagerManagesVirtualHostsForPhysicalRackById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForPhysicalRack"), parentId, new Guid[] { childId });
        }
        
        /// <summary>
        /// Forwards the rack's Id to the ById lookup.
        /// </summary>
        public global::LorveTra.DepreciationSchedule GetTaxDepreciationForPhysicalRack(PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetTaxDepreciationForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Single-valued getter. The service returns an array, and only its first element is used.
        /// An empty array gives null, and if more than one schedule is linked, the others are not
        /// returned.
        /// </summary>
        public global::LorveTra.DepreciationSchedule GetTaxDepreciationForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            global::LorveTra.DepreciationSchedule[] results = (global::LorveTra.DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(physicalRackId, "TaxDepreciationForPhysicalRack", Type.GetType("LorveTra.PhysicalRack"), Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
            if (results.Length > 0)
            {
                return results[0];
            }
            return null;
        }
        
        public void ClearTaxDepreciationForPhysicalRack(PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearTaxDepreciationForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the current schedule and breaks that one link, or sends nothing when none is
        /// linked. Because the getter yields only results[0], a rack with two linked schedules
        /// keeps the second one after a single call.
        /// </summary>
        public void ClearTaxDepreciationForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            global::LorveTra.DepreciationSchedule value = GetTaxDepreciationForPhysicalRackById(physicalRackId, nsName, token, useHttps);
            if (value != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForPhysicalRack"), physicalRackId, new Guid[] { value.Id });
            }
        }
        
        /// <summary>
        /// Reads Id from both the rack and the schedule, so either being null throws before the
        /// service is reached.
        /// </summary>
        public void SetTaxDepreciationForPhysicalRack(PhysicalRack physicalRack, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetTaxDepreciationForPhysicalRackById(physicalRack.Id, taxDepreciation.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear runs before FormAssociation so the rack ends with exactly this schedule. If the
        /// form call fails, the earlier break has already been applied.
        /// </summary>
        public void SetTaxDepreciationForPhysicalRackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearTaxDepreciationForPhysicalRackById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForPhysicalRack"), parentId, new Guid[] { childId });
        }
        
        /// <summary>
        /// Forwards the rack's Id to the cost center lookup.
        /// </summary>
        public global::LorveTra.CostCenter[] GetCostCenterForPhysicalRack(PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetCostCenterForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns all linked cost centers as the array the helper produces. Type.GetType resolves
        /// "LorveTra.CostCenter" by name, so that string has to track the class name.
        /// </summary>
        public global::LorveTra.CostCenter[] GetCostCenterForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (global::LorveTra.CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(physicalRackId, "CostCenterForPhysicalRack", Type.GetType("LorveTra.PhysicalRack"), Type.GetType("LorveTra.CostCenter"), nsName, token, useHttps);
        }
        
        public void ClearCostCenterForPhysicalRack(PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearCostCenterForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Collects all current cost center ids and breaks them together. A null or empty result
        /// from the getter means nothing is sent.
        /// </summary>
        public void ClearCostCenterForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            global::LorveTra.CostCenter[] value = GetCostCenterForPhysicalRackById(physicalRackId, nsName, token, useHttps);
            if (value != null && value.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForPhysicalRack"), physicalRackId, ServiceHelper.BuildGuidsFromResources(value));
            }
        }
        
        /// <summary>
        /// Converts the cost center objects to ids and forwards them to the ById variant.
        /// </summary>
        public void RemoveCostCenterForPhysicalRack(global::LorveTra.CostCenter[] costCenter, PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveCostCenterForPhysicalRackById(ServiceHelper.BuildGuidsFromResources(costCenter), physicalRack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the given cost center ids. Example: with X and Y linked, passing X leaves Y
        /// linked. A null or empty array is a no-op apart from obtaining the service.
        /// </summary>
        public void RemoveCostCenterForPhysicalRackById(Guid[] costCenterIds, Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (costCenterIds != null && costCenterIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForPhysicalRack"), physicalRackId, costCenterIds);
            }
        }
        
        /// <summary>
        /// Reads Id from both arguments; a null rack or cost center throws NullReferenceException.
        /// </summary>
        public void SetCostCenterForPhysicalRack(PhysicalRack physicalRack, global::LorveTra.CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetCostCenterForPhysicalRackById(physicalRack.Id, costCenter.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces every existing cost center link with the single childId. Example: if X and Y
        /// were linked and Z is set, only Z remains, because the clear step removes X and Y first.
        /// </summary>
        public void SetCostCenterForPhysicalRackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearCostCenterForPhysicalRackById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForPhysicalRack"), parentId, new Guid[] { childId });
        }
        
        /// <summary>
        /// Forwards the rack's Id to the catalog item lookup.
        /// </summary>
        public global::LorveTra.FixedAssetCatalogItem GetAssociatedCatalogItemForPhysicalRack(PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetAssociatedCatalogItemForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the first linked catalog item, or null when the array is empty.
        /// </summary>
        public global::LorveTra.FixedAssetCatalogItem GetAssociatedCatalogItemForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            global::LorveTra.FixedAssetCatalogItem[] results = (global::LorveTra.FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(physicalRackId, "AssociatedCatalogItemForPhysicalRack", Type.GetType("LorveTra.PhysicalRack"), Type.GetType("LorveTra.FixedAssetCatalogItem"), nsName, token, useHttps);
            if (results.Length > 0)
            {
                return results[0];
            }
            return null;
        }
        
        public void ClearAssociatedCatalogItemForPhysicalRack(PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearAssociatedCatalogItemForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the link to the catalog item that the getter reports, if any. Only that one link
        /// is touched.
        /// </summary>
        public void ClearAssociatedCatalogItemForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            global::LorveTra.FixedAssetCatalogItem value = GetAssociatedCatalogItemForPhysicalRackById(physicalRackId, nsName, token, useHttps);
            if (value != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForPhysicalRack"), physicalRackId, new Guid[] { value.Id });
            }
        }
        
        /// <summary>
        /// Reads Id from both arguments before forwarding.
        /// </summary>
        public void SetAssociatedCatalogItemForPhysicalRack(PhysicalRack physicalRack, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetAssociatedCatalogItemForPhysicalRackById(physicalRack.Id, associatedCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears before forming so the rack keeps one catalog item link. The key string is shared
        /// with the getter and Clear, and all three must match.
        /// </summary>
        public void SetAssociatedCatalogItemForPhysicalRackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearAssociatedCatalogItemForPhysicalRackById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForPhysicalRack"), parentId, new Guid[] { childId });
        }
        
        /// <summary>
        /// Forwards the rack's Id to the status lookup.
        /// </summary>
        public global::LorveTra.FixedAssetStatusResourceType GetStatusForPhysicalRack(PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetStatusForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the first linked status resource, or null when none is linked.
        /// </summary>
        public global::LorveTra.FixedAssetStatusResourceType GetStatusForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            global::LorveTra.FixedAssetStatusResourceType[] results = (global::LorveTra.FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(physicalRackId, "StatusForPhysicalRack", Type.GetType("LorveTra.PhysicalRack"), Type.GetType("LorveTra.FixedAssetStatusResourceType"), nsName, token, useHttps);
            if (results.Length > 0)
            {
                return results[0];
            }
            return null;
        }
        
        public void ClearStatusForPhysicalRack(PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearStatusForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the single status link found by the getter. When the getter returns null, no
        /// break is sent.
        /// </summary>
        public void ClearStatusForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            global::LorveTra.FixedAssetStatusResourceType value = GetStatusForPhysicalRackById(physicalRackId, nsName, token, useHttps);
            if (value != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForPhysicalRack"), physicalRackId, new Guid[] { value.Id });
            }
        }
        
        /// <summary>
        /// A null rack or status throws when Id is read.
        /// </summary>
        public void SetStatusForPhysicalRack(PhysicalRack physicalRack, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetStatusForPhysicalRackById(physicalRack.Id, status.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the rack's status: Clear breaks the old status link, then FormAssociation links
        /// childId. The two calls are not combined, so a failure in the second leaves the rack
        /// without a status.
        /// </summary>
        public void SetStatusForPhysicalRackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearStatusForPhysicalRackById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("StatusForPhysicalRack"), parentId, new Guid[] { childId });
        }
        
        /// <summary>
        /// Forwards the rack's Id to the service desk change lookup.
        /// </summary>
        public global::LorveTra.ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPhysicalRack(PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskChangesAffectingResourceForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns every service desk change linked to the rack as an array.
        /// </summary>
        public global::LorveTra.ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (global::LorveTra.ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(physicalRackId, "ServiceDeskChangesAffectingResourceForPhysicalRack", Type.GetType("LorveTra.PhysicalRack"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }
        
        public void ClearServiceDeskChangesAffectingResourceForPhysicalRack(PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskChangesAffectingResourceForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks all linked service desk changes in one call. Example: with three changes linked,
        /// their three ids go in one BreakAssociation. Nothing is sent when the getter returns null
        /// or an empty array.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            global::LorveTra.ServiceDeskChange[] value = GetServiceDeskChangesAffectingResourceForPhysicalRackById(physicalRackId, nsName, token, useHttps);
            if (value != null && value.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPhysicalRack"), physicalRackId, ServiceHelper.BuildGuidsFromResources(value));
            }
        }
        
        /// <summary>
        /// Converts the change objects to ids and forwards them.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForPhysicalRack(global::LorveTra.ServiceDeskChange[] serviceDeskChangesAffectingResource, PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskChangesAffectingResourceForPhysicalRackById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), physicalRack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the listed change ids and leaves the rest in place. A null or empty array
        /// sends nothing.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForPhysicalRackById(Guid[] serviceDeskChangesAffectingResourceIds, Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPhysicalRack"), physicalRackId, serviceDeskChangesAffectingResourceIds);
            }
        }
        
        /// <summary>
        /// Reads Id from both the rack and the change.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForPhysicalRack(PhysicalRack physicalRack, global::LorveTra.ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskChangesAffectingResourceForPhysicalRackById(physicalRack.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Set drops every existing change link before forming the new one, so afterwards the rack
        /// is linked to childId alone.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForPhysicalRackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskChangesAffectingResourceForPhysicalRackById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPhysicalRack"), parentId, new Guid[] { childId });
        }
        
        /// <summary>
        /// Forwards the rack's Id to the service desk problem lookup.
        /// </summary>
        public global::LorveTra.ServiceDeskProblem[] GetServiceDeskProblemsForPhysicalRack(PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskProblemsForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the linked service desk problems as an array. The type names in Type.GetType
        /// must match the classes or the lookup gets null types.
        /// </summary>
        public global::LorveTra.ServiceDeskProblem[] GetServiceDeskProblemsForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (global::LorveTra.ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(physicalRackId, "ServiceDeskProblemsForPhysicalRack", Type.GetType("LorveTra.PhysicalRack"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }
        
        public void ClearServiceDeskProblemsForPhysicalRack(PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskProblemsForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks every linked problem at once. A null or empty result means no call is sent.
        /// </summary>
        public void ClearServiceDeskProblemsForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            global::LorveTra.ServiceDeskProblem[] value = GetServiceDeskProblemsForPhysicalRackById(physicalRackId, nsName, token, useHttps);
            if (value != null && value.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPhysicalRack"), physicalRackId, ServiceHelper.BuildGuidsFromResources(value));
            }
        }
        
        /// <summary>
        /// Turns the problem objects into ids and forwards them to the ById remove.
        /// </summary>
        public void RemoveServiceDeskProblemsForPhysicalRack(global::LorveTra.ServiceDeskProblem[] serviceDeskProblems, PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskProblemsForPhysicalRackById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), physicalRack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks just the given problem ids; other problem links stay. A null or empty array is
        /// skipped.
        /// </summary>
        public void RemoveServiceDeskProblemsForPhysicalRackById(Guid[] serviceDeskProblemsIds, Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPhysicalRack"), physicalRackId, serviceDeskProblemsIds);
            }
        }
        
        /// <summary>
        /// Both arguments are dereferenced for Id, so null input throws here.
        /// </summary>
        public void SetServiceDeskProblemsForPhysicalRack(PhysicalRack physicalRack, global::LorveTra.ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskProblemsForPhysicalRackById(physicalRack.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// All existing problem links are cleared first, so only childId remains linked after the
        /// form call.
        /// </summary>
        public void SetServiceDeskProblemsForPhysicalRackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskProblemsForPhysicalRackById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPhysicalRack"), parentId, new Guid[] { childId });
        }
        
        /// <summary>
        /// Forwards the rack's Id to the inventory rule lookup.
        /// </summary>
        public global::LorveTra.InventoryRule GetIsInstalledForPhysicalRack(PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the first inventory rule under "IsInstalledForPhysicalRack", or null when the
        /// array is empty.
        /// </summary>
        public global::LorveTra.InventoryRule GetIsInstalledForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            global::LorveTra.InventoryRule[] results = (global::LorveTra.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(physicalRackId, "IsInstalledForPhysicalRack", Type.GetType("LorveTra.PhysicalRack"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (results.Length > 0)
            {
                return results[0];
            }
            return null;
        }
        
        public void ClearIsInstalledForPhysicalRack(PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the one installed-rule link the getter returns. Other rules linked under the same
        /// key stay in place.
        /// </summary>
        public void ClearIsInstalledForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            global::LorveTra.InventoryRule value = GetIsInstalledForPhysicalRackById(physicalRackId, nsName, token, useHttps);
            if (value != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPhysicalRack"), physicalRackId, new Guid[] { value.Id });
            }
        }
        
        /// <summary>
        /// Reads Id from the rack and the rule, so null input throws before any service call.
        /// </summary>
        public void SetIsInstalledForPhysicalRack(PhysicalRack physicalRack, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForPhysicalRackById(physicalRack.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears before forming, so the rack ends with the one rule childId under this
        /// association.
        /// </summary>
        public void SetIsInstalledForPhysicalRackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsInstalledForPhysicalRackById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPhysicalRack"), parentId, new Guid[] { childId });
        }
        
        /// <summary>
        /// Forwards the rack's Id to GetIsApplicableForPhysicalRackById; a null rack throws
        /// NullReferenceException before the lookup.
        /// </summary>
        public global::LorveTra.InventoryRule GetIsApplicableForPhysicalRack(PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
        }
    }

}
