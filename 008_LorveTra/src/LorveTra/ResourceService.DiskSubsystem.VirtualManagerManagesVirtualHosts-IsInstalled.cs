/*
 * Reads and rewrites named associations between a disk subsystem and related resources. Each
 * method gets a ResourceModelService from the namespace name, token and HTTPS flag it is given.
 * Each region handles one association, named by a string. For reads, the name goes to
 * ServiceHelper.GetAssociatedResourcesForParent; for writes, EnumHelper turns it into a GUID for
 * BreakAssociation and FormAssociation. Object-taking methods only take the Id values and call the
 * ById forms, which do the work. Every Set method first runs the matching Clear, which breaks
 * whatever its read finds, and then forms one new link; Remove breaks only the IDs given.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.Services;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceFramework.Context;
using Alvovio.Workflow.Core.ResourceFramework;
using JalteZa.Components.Default.Core.ExceptionHandling.Service;

namespace LorveTra
{
    public partial class ResourceService
    {
    
        #region VirtualManagerManagesVirtualHostsForDiskSubsystem Methods
        
        /// <summary>
        /// Reads the current hosts through GetVirtualManagerManagesVirtualHostsForDiskSubsystemById
        /// and breaks all of them in a single call, converting the resources to GUIDs with
        /// ServiceHelper.BuildGuidsFromResources. The service is fetched before the read, although
        /// it is only used when links are found.
        /// </summary>
        public void ClearVirtualManagerManagesVirtualHostsForDiskSubsystemById(Guid diskSubsystemId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Computer[] virtualManagerManagesVirtualHosts = GetVirtualManagerManagesVirtualHostsForDiskSubsystemById(diskSubsystemId, nsName, token, useHttps);
            
            // A null or empty read means there is nothing linked, so BreakAssociation is skipped
            // entirely.
            if (virtualManagerManagesVirtualHosts != null && virtualManagerManagesVirtualHosts.Length > 0)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForDiskSubsystem"), diskSubsystemId, ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts));
        }
        
        /// <summary>
        /// The children come first and the parent second here, the reverse of the Set methods.
        /// diskSubsystem.Id is read directly, so a null diskSubsystem throws NullReferenceException
        /// before any service call.
        /// </summary>
        public void RemoveVirtualManagerManagesVirtualHostsForDiskSubsystem(Computer[] virtualManagerManagesVirtualHosts, DiskSubsystem diskSubsystem, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            RemoveVirtualManagerManagesVirtualHostsForDiskSubsystemById(ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), diskSubsystem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the listed IDs, passed through unchanged, without reading the current links
        /// first; other hosts under the same association stay. Example: with H1, H2 and H3 linked
        /// and ids {H2}, only H2 is unlinked. A null or empty array skips BreakAssociation.
        /// </summary>
        public void RemoveVirtualManagerManagesVirtualHostsForDiskSubsystemById(Guid[] virtualManagerManagesVirtualHostsIds, Guid diskSubsystemId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (virtualManagerManagesVirtualHostsIds != null && virtualManagerManagesVirtualHostsIds.Length > 0)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForDiskSubsystem"), diskSubsystemId, virtualManagerManagesVirtualHostsIds);
        }
        
        /// <summary>
        /// Both arguments are dereferenced for their Id, so neither may be null.
        /// </summary>
        public void SetVirtualManagerManagesVirtualHostsForDiskSubsystem(DiskSubsystem diskSubsystem, Computer virtualManagerManagesVirtualHosts, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            SetVirtualManagerManagesVirtualHostsForDiskSubsystemById(diskSubsystem.Id, virtualManagerManagesVirtualHosts.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Acts as a replace, not an add. Example: with H1 and H2 linked, calling this with H3
        /// breaks H1 and H2 through the Clear method, then forms H3, leaving one link. If childId
        /// is already linked, it is broken and then formed again.
        /// </summary>
        public void SetVirtualManagerManagesVirtualHostsForDiskSubsystemById(Guid parentId, Guid childId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            // This service instance is used only for FormAssociation; the Clear call gets its own
            // from the same three arguments. Clear and Form are separate service calls, so if
            // FormAssociation throws, the earlier links have already been broken and nothing is
            // restored.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // CLEAR PREVIOUS
            ClearVirtualManagerManagesVirtualHostsForDiskSubsystemById(parentId, nsName, token, useHttps);
            // SET NEW
            service.FormAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForDiskSubsystem"), parentId, new Guid[] { childId });
        }
        #endregion
        
        #region TaxDepreciationForDiskSubsystem Methods
        
        public DepreciationSchedule GetTaxDepreciationForDiskSubsystem(DiskSubsystem diskSubsystem, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            // A null diskSubsystem throws here, before any lookup.
            return GetTaxDepreciationForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Single-valued read. Type.GetType is given namespace-qualified names with no assembly, so
        /// it searches only the calling assembly and the core library, and returns null for a name
        /// it cannot resolve. The cast to DepreciationSchedule[] succeeds only if the helper built
        /// the array with that element type or a derived one; otherwise it throws
        /// InvalidCastException.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForDiskSubsystemById(Guid diskSubsystemId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            DepreciationSchedule[] depreciationSchedules = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(diskSubsystemId, "TaxDepreciationForDiskSubsystem", Type.GetType("LorveTra.DiskSubsystem"), Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
            // Length is read with no null check, so this relies on the helper returning an array,
            // possibly empty. Only the first element is kept. If two schedules come back, the
            // second is ignored; if none come back, null is returned.
            if (depreciationSchedules.Length > 0)
            {
                return depreciationSchedules[0];
            }
            return null;
        }
        
        public void ClearTaxDepreciationForDiskSubsystem(DiskSubsystem diskSubsystem, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ClearTaxDepreciationForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks at most one link: the schedule that the Get method reports, which is the first
        /// one returned. If the association held two schedules, the second would still be linked
        /// after this call.
        /// </summary>
        public void ClearTaxDepreciationForDiskSubsystemById(Guid diskSubsystemId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            DepreciationSchedule depreciationSchedule = GetTaxDepreciationForDiskSubsystemById(diskSubsystemId, nsName, token, useHttps);
            // Null from the read means no schedule is linked, and the service is not called.
            if (depreciationSchedule != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForDiskSubsystem"), diskSubsystemId, new Guid[] { depreciationSchedule.Id });
        }
        
        public void SetTaxDepreciationForDiskSubsystem(DiskSubsystem diskSubsystem, DepreciationSchedule taxDepreciation, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            SetTaxDepreciationForDiskSubsystemById(diskSubsystem.Id, taxDepreciation.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clearing first makes this a replace: an existing schedule S1 is unlinked before S2 is
        /// linked. If S1 was the only link, the next Get then finds S2 alone.
        /// </summary>
        public void SetTaxDepreciationForDiskSubsystemById(Guid parentId, Guid childId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // CLEAR PREVIOUS
            ClearTaxDepreciationForDiskSubsystemById(parentId, nsName, token, useHttps);
            // SET NEW
            service.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForDiskSubsystem"), parentId, new Guid[] { childId });
        }
        #endregion
        
        #region CostCenterForDiskSubsystem Methods
        
        public CostCenter[] GetCostCenterForDiskSubsystem(DiskSubsystem diskSubsystem, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            return GetCostCenterForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Multi-valued read. The array is returned as the helper produced it, so callers see every
        /// linked cost center. Unlike the single-valued reads, an empty result is not turned into
        /// null.
        /// </summary>
        public CostCenter[] GetCostCenterForDiskSubsystemById(Guid diskSubsystemId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            return (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(diskSubsystemId, "CostCenterForDiskSubsystem", Type.GetType("LorveTra.DiskSubsystem"), Type.GetType("LorveTra.CostCenter"), nsName, token, useHttps);
        }
        
        public void ClearCostCenterForDiskSubsystem(DiskSubsystem diskSubsystem, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ClearCostCenterForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// All cost centers found by the read are broken in one BreakAssociation call. A null or
        /// empty result skips the call.
        /// </summary>
        public void ClearCostCenterForDiskSubsystemById(Guid diskSubsystemId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            CostCenter[] costCenter = GetCostCenterForDiskSubsystemById(diskSubsystemId, nsName, token, useHttps);
            
            if (costCenter != null && costCenter.Length > 0)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForDiskSubsystem"), diskSubsystemId, ServiceHelper.BuildGuidsFromResources(costCenter));
        }
        
        /// <summary>
        /// Only the cost centers' IDs are sent on; the parent's Id is taken from diskSubsystem,
        /// which must not be null.
        /// </summary>
        public void RemoveCostCenterForDiskSubsystem(CostCenter[] costCenter, DiskSubsystem diskSubsystem, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            RemoveCostCenterForDiskSubsystemById(ServiceHelper.BuildGuidsFromResources(costCenter), diskSubsystem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Does not check the IDs against the current links; it passes them straight to
        /// BreakAssociation and does nothing for null or empty input.
        /// </summary>
        public void RemoveCostCenterForDiskSubsystemById(Guid[] costCenterIds, Guid diskSubsystemId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (costCenterIds != null && costCenterIds.Length > 0)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForDiskSubsystem"), diskSubsystemId, costCenterIds);
        }
        
        public void SetCostCenterForDiskSubsystem(DiskSubsystem diskSubsystem, CostCenter costCenter, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            SetCostCenterForDiskSubsystemById(diskSubsystem.Id, costCenter.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// The association can hold several cost centers, but this leaves only childId. Example:
        /// with A and B linked, setting C breaks A and B, then forms C. To drop specific cost
        /// centers and keep the rest, use RemoveCostCenterForDiskSubsystemById instead.
        /// </summary>
        public void SetCostCenterForDiskSubsystemById(Guid parentId, Guid childId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // CLEAR PREVIOUS
            ClearCostCenterForDiskSubsystemById(parentId, nsName, token, useHttps);
            // SET NEW
            service.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForDiskSubsystem"), parentId, new Guid[] { childId });
        }
        #endregion
        
        #region AssociatedCatalogItemForDiskSubsystem Methods
        
        public FixedAssetCatalogItem GetAssociatedCatalogItemForDiskSubsystem(DiskSubsystem diskSubsystem, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            return GetAssociatedCatalogItemForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same first-or-null read as the tax schedule, using FixedAssetCatalogItem as the child
        /// type. The same array-type requirement applies to the cast.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForDiskSubsystemById(Guid diskSubsystemId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            FixedAssetCatalogItem[] fixedAssetCatalogItems = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(diskSubsystemId, "AssociatedCatalogItemForDiskSubsystem", Type.GetType("LorveTra.DiskSubsystem"), Type.GetType("LorveTra.FixedAssetCatalogItem"), nsName, token, useHttps);
            if (fixedAssetCatalogItems.Length > 0)
            {
                return fixedAssetCatalogItems[0];
            }
            return null;
        }
        
        public void ClearAssociatedCatalogItemForDiskSubsystem(DiskSubsystem diskSubsystem, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ClearAssociatedCatalogItemForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the single item returned by the Get method, and only when it is non-null.
        /// </summary>
        public void ClearAssociatedCatalogItemForDiskSubsystemById(Guid diskSubsystemId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            FixedAssetCatalogItem fixedAssetCatalogItem = GetAssociatedCatalogItemForDiskSubsystemById(diskSubsystemId, nsName, token, useHttps);
            if (fixedAssetCatalogItem != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForDiskSubsystem"), diskSubsystemId, new Guid[] { fixedAssetCatalogItem.Id });
        }
        
        public void SetAssociatedCatalogItemForDiskSubsystem(DiskSubsystem diskSubsystem, FixedAssetCatalogItem associatedCatalogItem, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            SetAssociatedCatalogItemForDiskSubsystemById(diskSubsystem.Id, associatedCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// The clear-then-form order means the subsystem ends with the new catalog item, not the
        /// new one plus the old one.
        /// </summary>
        public void SetAssociatedCatalogItemForDiskSubsystemById(Guid parentId, Guid childId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // CLEAR PREVIOUS
            ClearAssociatedCatalogItemForDiskSubsystemById(parentId, nsName, token, useHttps);
            // SET NEW
            service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForDiskSubsystem"), parentId, new Guid[] { childId });
        }
        #endregion
        
        #region StatusForDiskSubsystem Methods
        
        public FixedAssetStatusResourceType GetStatusForDiskSubsystem(DiskSubsystem diskSubsystem, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            return GetStatusForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// First-or-null read of the status. A subsystem with no status linked yields null, not an
        /// empty value.
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForDiskSubsystemById(Guid diskSubsystemId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            FixedAssetStatusResourceType[] fixedAssetStatusResourceTypes = (FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(diskSubsystemId, "StatusForDiskSubsystem", Type.GetType("LorveTra.DiskSubsystem"), Type.GetType("LorveTra.FixedAssetStatusResourceType"), nsName, token, useHttps);
            if (fixedAssetStatusResourceTypes.Length > 0)
            {
                return fixedAssetStatusResourceTypes[0];
            }
            return null;
        }
        
        public void ClearStatusForDiskSubsystem(DiskSubsystem diskSubsystem, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ClearStatusForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the one status returned by the read, so a second status linked under the
        /// same association would survive.
        /// </summary>
        public void ClearStatusForDiskSubsystemById(Guid diskSubsystemId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            FixedAssetStatusResourceType fixedAssetStatusResourceType = GetStatusForDiskSubsystemById(diskSubsystemId, nsName, token, useHttps);
            if (fixedAssetStatusResourceType != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForDiskSubsystem"), diskSubsystemId, new Guid[] { fixedAssetStatusResourceType.Id });
        }
        
        public void SetStatusForDiskSubsystem(DiskSubsystem diskSubsystem, FixedAssetStatusResourceType status, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            SetStatusForDiskSubsystemById(diskSubsystem.Id, status.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replacing a status takes up to three service calls: the read inside Clear, the break,
        /// then the form. If the form fails, the subsystem is left with no status.
        /// </summary>
        public void SetStatusForDiskSubsystemById(Guid parentId, Guid childId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // CLEAR PREVIOUS
            ClearStatusForDiskSubsystemById(parentId, nsName, token, useHttps);
            // SET NEW
            service.FormAssociation(EnumHelper.GetGuidForEnum("StatusForDiskSubsystem"), parentId, new Guid[] { childId });
        }
        #endregion
        
        #region AssetContainedInDiskSubsystem Methods
        
        public Asset[] GetAssetContainedInDiskSubsystem(DiskSubsystem diskSubsystem, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            return GetAssetContainedInDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns every asset linked by containment. The cast requires the helper's array to have
        /// Asset, or a type derived from it, as its element type.
        /// </summary>
        public Asset[] GetAssetContainedInDiskSubsystemById(Guid diskSubsystemId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(diskSubsystemId, "AssetContainedInDiskSubsystem", Type.GetType("LorveTra.DiskSubsystem"), Type.GetType("LorveTra.Asset"), nsName, token, useHttps);
        }
        
        public void ClearAssetContainedInDiskSubsystem(DiskSubsystem diskSubsystem, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ClearAssetContainedInDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// All contained assets are unlinked together; null or empty means nothing is contained and
        /// the service is not called.
        /// </summary>
        public void ClearAssetContainedInDiskSubsystemById(Guid diskSubsystemId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Asset[] asset = GetAssetContainedInDiskSubsystemById(diskSubsystemId, nsName, token, useHttps);
            
            if (asset != null && asset.Length > 0)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssetContainedInDiskSubsystem"), diskSubsystemId, ServiceHelper.BuildGuidsFromResources(asset));
        }
        
        /// <summary>
        /// The asset array is converted to IDs before the parent is checked, and diskSubsystem.Id
        /// throws if diskSubsystem is null.
        /// </summary>
        public void RemoveAssetContainedInDiskSubsystem(Asset[] asset, DiskSubsystem diskSubsystem, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            RemoveAssetContainedInDiskSubsystemById(ServiceHelper.BuildGuidsFromResources(asset), diskSubsystem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the given asset IDs. Example: with assets A1 and A2 contained and ids {A1},
        /// A2 stays contained.
        /// </summary>
        public void RemoveAssetContainedInDiskSubsystemById(Guid[] assetIds, Guid diskSubsystemId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (assetIds != null && assetIds.Length > 0)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssetContainedInDiskSubsystem"), diskSubsystemId, assetIds);
        }
        
        public void SetAssetContainedInDiskSubsystem(DiskSubsystem diskSubsystem, Asset asset, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            SetAssetContainedInDiskSubsystemById(diskSubsystem.Id, asset.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Containment is replaced, not extended: after this call the subsystem contains only
        /// childId, whatever it held before.
        /// </summary>
        public void SetAssetContainedInDiskSubsystemById(Guid parentId, Guid childId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // CLEAR PREVIOUS
            ClearAssetContainedInDiskSubsystemById(parentId, nsName, token, useHttps);
            // SET NEW
            service.FormAssociation(EnumHelper.GetGuidForEnum("AssetContainedInDiskSubsystem"), parentId, new Guid[] { childId });
        }
        #endregion
        
        #region ServiceDeskChangesAffectingResourceForDiskSubsystem Methods
        
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForDiskSubsystem(DiskSubsystem diskSubsystem, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            return GetServiceDeskChangesAffectingResourceForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Multi-valued read of the service desk changes linked to this subsystem, returned as the
        /// array the helper produced.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForDiskSubsystemById(Guid diskSubsystemId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(diskSubsystemId, "ServiceDeskChangesAffectingResourceForDiskSubsystem", Type.GetType("LorveTra.DiskSubsystem"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }
        
        public void ClearServiceDeskChangesAffectingResourceForDiskSubsystem(DiskSubsystem diskSubsystem, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ClearServiceDeskChangesAffectingResourceForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks every change found by the read in one call. When none are linked, the read's null
        /// or empty result skips the call.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForDiskSubsystemById(Guid diskSubsystemId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] serviceDeskChange = GetServiceDeskChangesAffectingResourceForDiskSubsystemById(diskSubsystemId, nsName, token, useHttps);
            
            if (serviceDeskChange != null && serviceDeskChange.Length > 0)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDiskSubsystem"), diskSubsystemId, ServiceHelper.BuildGuidsFromResources(serviceDeskChange));
        }
        
        public void RemoveServiceDeskChangesAffectingResourceForDiskSubsystem(ServiceDeskChange[] serviceDeskChangesAffectingResource, DiskSubsystem diskSubsystem, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            RemoveServiceDeskChangesAffectingResourceForDiskSubsystemById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), diskSubsystem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the listed change IDs and leaves any other linked changes in place.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForDiskSubsystemById(Guid[] serviceDeskChangesAffectingResourceIds, Guid diskSubsystemId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDiskSubsystem"), diskSubsystemId, serviceDeskChangesAffectingResourceIds);
        }
        
        public void SetServiceDeskChangesAffectingResourceForDiskSubsystem(DiskSubsystem diskSubsystem, ServiceDeskChange serviceDeskChangesAffectingResource, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            SetServiceDeskChangesAffectingResourceForDiskSubsystemById(diskSubsystem.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear runs before FormAssociation, so linking one change removes every other change
        /// found by the read. Use the Remove methods to unlink specific changes instead.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForDiskSubsystemById(Guid parentId, Guid childId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // CLEAR PREVIOUS
            ClearServiceDeskChangesAffectingResourceForDiskSubsystemById(parentId, nsName, token, useHttps);
            // SET NEW
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDiskSubsystem"), parentId, new Guid[] { childId });
        }
        #endregion
        
        #region ServiceDeskProblemsForDiskSubsystem Methods
        
        public ServiceDeskProblem[] GetServiceDeskProblemsForDiskSubsystem(DiskSubsystem diskSubsystem, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            return GetServiceDeskProblemsForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Multi-valued read of linked service desk problems; an empty association comes back as
        /// whatever the helper returns, not as null from this method.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForDiskSubsystemById(Guid diskSubsystemId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(diskSubsystemId, "ServiceDeskProblemsForDiskSubsystem", Type.GetType("LorveTra.DiskSubsystem"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }
        
        public void ClearServiceDeskProblemsForDiskSubsystem(DiskSubsystem diskSubsystem, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ClearServiceDeskProblemsForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// All problems found are unlinked together; null or empty skips BreakAssociation.
        /// </summary>
        public void ClearServiceDeskProblemsForDiskSubsystemById(Guid diskSubsystemId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] serviceDeskProblem = GetServiceDeskProblemsForDiskSubsystemById(diskSubsystemId, nsName, token, useHttps);
            
            if (serviceDeskProblem != null && serviceDeskProblem.Length > 0)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDiskSubsystem"), diskSubsystemId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblem));
        }
        
        public void RemoveServiceDeskProblemsForDiskSubsystem(ServiceDeskProblem[] serviceDeskProblems, DiskSubsystem diskSubsystem, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            RemoveServiceDeskProblemsForDiskSubsystemById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), diskSubsystem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Passes the given problem IDs straight through; unknown IDs are not filtered here.
        /// </summary>
        public void RemoveServiceDeskProblemsForDiskSubsystemById(Guid[] serviceDeskProblemsIds, Guid diskSubsystemId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDiskSubsystem"), diskSubsystemId, serviceDeskProblemsIds);
        }
        
        public void SetServiceDeskProblemsForDiskSubsystem(DiskSubsystem diskSubsystem, ServiceDeskProblem serviceDeskProblems, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            SetServiceDeskProblemsForDiskSubsystemById(diskSubsystem.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Leaves exactly one linked problem, childId, after breaking every problem the Clear
        /// method's read returned.
        /// </summary>
        public void SetServiceDeskProblemsForDiskSubsystemById(Guid parentId, Guid childId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // CLEAR PREVIOUS
            ClearServiceDeskProblemsForDiskSubsystemById(parentId, nsName, token, useHttps);
            // SET NEW
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDiskSubsystem"), parentId, new Guid[] { childId });
        }
        #endregion
        
        #region IsInstalledForDiskSubsystem Methods
        
        public InventoryRule GetIsInstalledForDiskSubsystem(DiskSubsystem diskSubsystem, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            // Only the Id is used, so a null diskSubsystem throws here.
            return GetIsInstalledForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// First-or-null read of the InventoryRule linked under this association, with the same
        /// type resolution and cast requirements as the other single-valued reads.
        /// </summary>
        public InventoryRule GetIsInstalledForDiskSubsystemById(Guid diskSubsystemId, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(diskSubsystemId, "IsInstalledForDiskSubsystem", Type.GetType("LorveTra.DiskSubsystem"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // An empty array gives null. Length is read directly, so a null array from the helper
            // would throw instead.
            if (inventoryRules.Length > 0)
            {
                return inventoryRules[0];
            }
            return null;
        }
        
        public void ClearIsInstalledForDiskSubsystem(DiskSubsystem diskSubsystem, String @nsName, ProxySecurityToken @token, bool useHttps)
        {
            // Passes diskSubsystem.Id to ClearIsInstalledForDiskSubsystemById; a null
            // diskSubsystem throws here, before any service call.
            ClearIsInstalledForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
        }
        #endregion
    }
}
