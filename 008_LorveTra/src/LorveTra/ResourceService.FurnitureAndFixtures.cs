/*
 * Reads and rewrites the links between one furniture-and-fixtures resource and its related
 * resources through the resource model service, with one group of methods per named association.
 * In each group, a reader asks ServiceHelper for the resources linked to the parent id under that
 * association name. A clear method reads the current links and breaks them, and a set method
 * clears before forming one new link to a child id. Single-valued links (the two depreciation
 * schedules, location, catalog item and status) yield the first result or null. Multi-valued links
 * (hosts, cost centers, changes) yield the whole array and also have a remove for chosen ids. Each
 * overload that takes an entity object passes its Id to the Id-based twin, and each method hands
 * the same nsName, token and useHttps on to ServiceHelper.
 */
using System;
using LorveTra;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    public partial class ResourceService
    {
        /// <summary>
        /// Reads the custom depreciation link by asking ServiceHelper for every
        /// DepreciationSchedule tied to the parent under this association name, then reduces the
        /// result to a single value; the Clear and Set methods below rely on this reader to find
        /// what to break.
        /// </summary>
        public DepreciationSchedule GetCustomDepreciationForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Type.GetType is given a namespace-qualified name with no assembly part, so it
            // searches only the calling assembly and the core library and returns null if the name
            // is not found; renaming either class means updating these strings.
            DepreciationSchedule[] objs = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "CustomDepreciationForFurnitureAndFixtures", Type.GetType("LorveTra.FurnitureAndFixtures"), Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
            // When the service returns several schedules, only the first is kept; an empty result
            // gives null, which ClearCustomDepreciationForFurnitureAndFixturesById treats as
            // nothing to break.
            if (objs.Length > 0) return objs[0];

            return null;
        }

        /// <summary>
        /// The entity overload dereferences furnitureAndFixtures.Id, so a null argument throws
        /// NullReferenceException before any service call is made.
        /// </summary>
        public void ClearCustomDepreciationForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearCustomDepreciationForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clearing costs a read and, when a link exists, one break call; with no linked schedule
        /// the method returns after the read without touching the association.
        /// </summary>
        public void ClearCustomDepreciationForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Reusing the reader keeps the read and the break on the same association name, so the
            // id that is broken is the one a later Get would have returned.
            DepreciationSchedule obj = GetCustomDepreciationForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
            if (obj != null)
            {
                // The association name goes through EnumHelper.GetGuidForEnum and must match the
                // string the reader uses; only the one current child id is passed, as a
                // one-element array.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForFurnitureAndFixtures"), furnitureAndFixturesId, new Guid[] { obj.Id });
            }
        }

        public void SetCustomDepreciationForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
        { 
            SetCustomDepreciationForFurnitureAndFixturesById(furnitureAndFixtures.Id, customDepreciation.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the custom schedule: with schedule A linked and B passed as childId, the clear
        /// finds A and breaks it, then B is formed; with nothing linked, the break is skipped and
        /// only B is formed.
        /// </summary>
        public void SetCustomDepreciationForFurnitureAndFixturesById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Clearing must come first: if the new link were formed before this, the reader could
            // return either A or B as objs[0] and the clear might break the new link and leave the
            // old one.
            ClearCustomDepreciationForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
			// Forms the link with a one-element array, so exactly one child is attached per call.
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForFurnitureAndFixtures"), parentId, new Guid[] { childId });
        }

        public Location GetLocationForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetLocationForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same single-valued pattern as the depreciation readers, typed to Location; extra results
        /// past the first are ignored and an empty result yields null.
        /// </summary>
        public Location GetLocationForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Location[] objs = (Location[])ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "LocationForFurnitureAndFixtures", Type.GetType("LorveTra.FurnitureAndFixtures"), Type.GetType("LorveTra.Location"), nsName, token, useHttps);
            if (objs.Length > 0) return objs[0];

            return null;
        }

        public void ClearLocationForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearLocationForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        public void ClearLocationForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // The current location is looked up through the Id-based getter so that the break
            // below targets the id actually linked now.
            Location obj = GetLocationForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
            if (obj != null)
            {
                // Nothing is broken when no location is linked, so clearing an unlocated item is a
                // read with no write.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForFurnitureAndFixtures"), furnitureAndFixturesId, new Guid[] { obj.Id });
            }
        }

        public void SetLocationForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, Location location, string nsName, ProxySecurityToken token, bool useHttps)
        { 
            SetLocationForFurnitureAndFixturesById(furnitureAndFixtures.Id, location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Moving an item: its old location link is broken before the new one is formed, leaving at
        /// most the new location as the one this method attached.
        /// </summary>
        public void SetLocationForFurnitureAndFixturesById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            ClearLocationForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("LocationForFurnitureAndFixtures"), parentId, new Guid[] { childId });
        }

        public Computer[] GetVirtualManagerManagesVirtualHostsForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetVirtualManagerManagesVirtualHostsForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Multi-valued association: the full array from ServiceHelper is returned as cast, with no
        /// first-element pick and no null substitution.
        /// </summary>
        public Computer[] GetVirtualManagerManagesVirtualHostsForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (Computer[])ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "VirtualManagerManagesVirtualHostsForFurnitureAndFixtures", Type.GetType("LorveTra.FurnitureAndFixtures"), Type.GetType("LorveTra.Computer"), nsName, token, useHttps);
        }

        public void ClearVirtualManagerManagesVirtualHostsForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearVirtualManagerManagesVirtualHostsForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clearing breaks every linked host in one call, turning the fetched Computer objects into
        /// ids through ServiceHelper.BuildGuidsFromResources.
        /// </summary>
        public void ClearVirtualManagerManagesVirtualHostsForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            Computer[] objs = GetVirtualManagerManagesVirtualHostsForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
            // A null or empty result skips the break, so clearing an item with no hosts sends no
            // write to the service.
            if (objs != null && objs.Length > 0)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForFurnitureAndFixtures"), furnitureAndFixturesId, ServiceHelper.BuildGuidsFromResources(objs));
            }
        }

        /// <summary>
        /// Converts the chosen Computer objects to ids first, then defers to the Id-based remove,
        /// which breaks only those links.
        /// </summary>
        public void RemoveVirtualManagerManagesVirtualHostsForFurnitureAndFixtures(Computer[] virtualManagerManagesVirtualHosts, FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveVirtualManagerManagesVirtualHostsForFurnitureAndFixturesById(ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlike the clear, this breaks only the given ids and leaves other hosts linked; a null
        /// or empty id array makes no service call at all.
        /// </summary>
        public void RemoveVirtualManagerManagesVirtualHostsForFurnitureAndFixturesById(Guid[] virtualManagerManagesVirtualHostsIds, Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            if (virtualManagerManagesVirtualHostsIds != null && virtualManagerManagesVirtualHostsIds.Length > 0)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForFurnitureAndFixtures"), furnitureAndFixturesId, virtualManagerManagesVirtualHostsIds);
            }
        }

        public void SetVirtualManagerManagesVirtualHostsForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, Computer virtualManagerManagesVirtualHosts, string nsName, ProxySecurityToken token, bool useHttps)
        { 
            SetVirtualManagerManagesVirtualHostsForFurnitureAndFixturesById(furnitureAndFixtures.Id, virtualManagerManagesVirtualHosts.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Set replaces the whole host set rather than appending: with C1 and C2 linked, setting C3
        /// breaks both through the clear and then forms C3 alone.
        /// </summary>
        public void SetVirtualManagerManagesVirtualHostsForFurnitureAndFixturesById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // The clear breaks everything the reader returns, so running it after FormAssociation
            // would also break the link to childId just formed.
            ClearVirtualManagerManagesVirtualHostsForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForFurnitureAndFixtures"), parentId, new Guid[] { childId });
        }

        public DepreciationSchedule GetTaxDepreciationForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetTaxDepreciationForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Tax depreciation uses the same DepreciationSchedule type as custom depreciation but a
        /// separate association name, so the two slots are independent and setting one never clears
        /// the other.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DepreciationSchedule[] objs = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "TaxDepreciationForFurnitureAndFixtures", Type.GetType("LorveTra.FurnitureAndFixtures"), Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
            if (objs.Length > 0) return objs[0];

            return null;
        }

        public void ClearTaxDepreciationForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearTaxDepreciationForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        public void ClearTaxDepreciationForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Reads the current tax schedule so that only that id is broken and the custom
            // depreciation link is left untouched.
            DepreciationSchedule obj = GetTaxDepreciationForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
            if (obj != null)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForFurnitureAndFixtures"), furnitureAndFixturesId, new Guid[] { obj.Id });
            }
        }

        public void SetTaxDepreciationForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
        { 
            SetTaxDepreciationForFurnitureAndFixturesById(furnitureAndFixtures.Id, taxDepreciation.Id, nsName, token, useHttps);
        }

        public void SetTaxDepreciationForFurnitureAndFixturesById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Clears only the tax slot before forming the new link, keeping at most one tax
            // schedule attached by this method.
            ClearTaxDepreciationForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForFurnitureAndFixtures"), parentId, new Guid[] { childId });
        }

        public CostCenter[] GetCostCenterForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetCostCenterForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Cost centers are multi-valued: every linked CostCenter comes back, cast from the
        /// ServiceHelper result.
        /// </summary>
        public CostCenter[] GetCostCenterForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "CostCenterForFurnitureAndFixtures", Type.GetType("LorveTra.FurnitureAndFixtures"), Type.GetType("LorveTra.CostCenter"), nsName, token, useHttps);
        }

        public void ClearCostCenterForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearCostCenterForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        public void ClearCostCenterForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            CostCenter[] objs = GetCostCenterForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
            if (objs != null && objs.Length > 0)
            {
                // All current cost center links are broken together, with ids built from the
                // fetched objects.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForFurnitureAndFixtures"), furnitureAndFixturesId, ServiceHelper.BuildGuidsFromResources(objs));
            }
        }

        public void RemoveCostCenterForFurnitureAndFixtures(CostCenter[] costCenter, FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveCostCenterForFurnitureAndFixturesById(ServiceHelper.BuildGuidsFromResources(costCenter), furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks just the listed cost center ids and keeps any others; a null or empty array
        /// produces no call.
        /// </summary>
        public void RemoveCostCenterForFurnitureAndFixturesById(Guid[] costCenterIds, Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            if (costCenterIds != null && costCenterIds.Length > 0)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForFurnitureAndFixtures"), furnitureAndFixturesId, costCenterIds);
            }
        }

        public void SetCostCenterForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        { 
            SetCostCenterForFurnitureAndFixturesById(furnitureAndFixtures.Id, costCenter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Setting one cost center first clears all of them, so an item linked to three cost
        /// centers ends up linked only to childId; use Remove to drop specific ones instead.
        /// </summary>
        public void SetCostCenterForFurnitureAndFixturesById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            ClearCostCenterForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForFurnitureAndFixtures"), parentId, new Guid[] { childId });
        }

        public FixedAssetCatalogItem GetAssociatedCatalogItemForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetAssociatedCatalogItemForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Single-valued catalog item lookup: the first FixedAssetCatalogItem returned is the
        /// answer, or null when none is linked.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            FixedAssetCatalogItem[] objs = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "AssociatedCatalogItemForFurnitureAndFixtures", Type.GetType("LorveTra.FurnitureAndFixtures"), Type.GetType("LorveTra.FixedAssetCatalogItem"), nsName, token, useHttps);
            if (objs.Length > 0) return objs[0];

            return null;
        }

        public void ClearAssociatedCatalogItemForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearAssociatedCatalogItemForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        public void ClearAssociatedCatalogItemForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Fetching the current catalog item gives the exact child id to break and lets an
            // unlinked item skip the write.
            FixedAssetCatalogItem obj = GetAssociatedCatalogItemForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
            if (obj != null)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForFurnitureAndFixtures"), furnitureAndFixturesId, new Guid[] { obj.Id });
            }
        }

        public void SetAssociatedCatalogItemForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        { 
            SetAssociatedCatalogItemForFurnitureAndFixturesById(furnitureAndFixtures.Id, associatedCatalogItem.Id, nsName, token, useHttps);
        }

        public void SetAssociatedCatalogItemForFurnitureAndFixturesById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear then form, so re-pointing an item to another catalog entry does not leave the
            // old entry linked alongside it.
            ClearAssociatedCatalogItemForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForFurnitureAndFixtures"), parentId, new Guid[] { childId });
        }

        public FixedAssetStatusResourceType GetStatusForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetStatusForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        public FixedAssetStatusResourceType GetStatusForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Status is held as a FixedAssetStatusResourceType resource linked by association, not
            // as a field, so reading it costs a service call; only the first linked status counts.
            FixedAssetStatusResourceType[] objs = (FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "StatusForFurnitureAndFixtures", Type.GetType("LorveTra.FurnitureAndFixtures"), Type.GetType("LorveTra.FixedAssetStatusResourceType"), nsName, token, useHttps);
            if (objs.Length > 0) return objs[0];

            return null;
        }

        public void ClearStatusForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearStatusForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        public void ClearStatusForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            FixedAssetStatusResourceType obj = GetStatusForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
            if (obj != null)
            {
                // Breaks the link to the current status id only, under the same association name
                // used for the read.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForFurnitureAndFixtures"), furnitureAndFixturesId, new Guid[] { obj.Id });
            }
        }

        public void SetStatusForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token, bool useHttps)
        { 
            SetStatusForFurnitureAndFixturesById(furnitureAndFixtures.Id, status.Id, nsName, token, useHttps);
        }

        public void SetStatusForFurnitureAndFixturesById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Changing status breaks the old status link before forming the new one, so at most
            // one status is attached through this method.
            ClearStatusForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("StatusForFurnitureAndFixtures"), parentId, new Guid[] { childId });
        }

        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskChangesAffectingResourceForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Returns every ServiceDeskChange linked to the item under this association name, as
            // the full cast array.
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "ServiceDeskChangesAffectingResourceForFurnitureAndFixtures", Type.GetType("LorveTra.FurnitureAndFixtures"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }

        public void ClearServiceDeskChangesAffectingResourceForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskChangesAffectingResourceForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        public void ClearServiceDeskChangesAffectingResourceForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] objs = GetServiceDeskChangesAffectingResourceForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
            if (objs != null && objs.Length > 0)
            {
                // Breaks all change links in one call; nothing is sent when the reader returns
                // null or an empty array.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForFurnitureAndFixtures"), furnitureAndFixturesId, ServiceHelper.BuildGuidsFromResources(objs));
            }
        }

        public void RemoveServiceDeskChangesAffectingResourceForFurnitureAndFixtures(ServiceDeskChange[] serviceDeskChangesAffectingResource, FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskChangesAffectingResourceForFurnitureAndFixturesById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), furnitureAndFixtures.Id, nsName, token, useHttps);
        }

        public void RemoveServiceDeskChangesAffectingResourceForFurnitureAndFixturesById(Guid[] serviceDeskChangesAffectingResourceIds, Guid furnitureAndFixturesId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                // Breaks only the chosen change ids, keeping the rest; null or empty input is a
                // no-op.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForFurnitureAndFixtures"), furnitureAndFixturesId, serviceDeskChangesAffectingResourceIds);
            }
        }

        public void SetServiceDeskChangesAffectingResourceForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        { 
            SetServiceDeskChangesAffectingResourceForFurnitureAndFixturesById(furnitureAndFixtures.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        public void SetServiceDeskChangesAffectingResourceForFurnitureAndFixturesById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // As with hosts and cost centers, all existing change links are cleared first, so
            // afterwards the item is linked only to the change passed as childId.
            ClearServiceDeskChangesAffectingResourceForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForFurnitureAndFixtures"), parentId, new Guid[] { childId });
        }

        public ServiceDeskProblem[] GetServiceDeskProblemsForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Passes the entity's Id to the Id-based problems reader, so a null entity throws
            // before any service call.
            return GetServiceDeskProblemsForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
        }

    }
}
