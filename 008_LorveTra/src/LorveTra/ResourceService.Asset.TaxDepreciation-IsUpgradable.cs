/*
 * Reads and rewrites the links between an Asset and its related resources through a remote
 * resource model service, using one relationship per string key such as "CostCenterForAsset". Each
 * method that takes objects reads Id from its arguments and hands off to the matching ById method.
 * Reads go through ServiceHelper.GetAssociatedResourcesForParent, and single-valued reads keep
 * only the first result. Clear reads the current children and then calls BreakAssociation, Set
 * runs Clear before FormAssociation, and Remove breaks only the ids it is given. The nsName, token
 * and useHttps arguments pass unchanged into every helper call, and each step is a separate
 * service call.
 */
namespace LorveTra {
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.Xml.Serialization;
    using JalteZa.Core;
    using Alvovio.Workflow.Core;
    using global::System.Web.Services;
    using global::System.Web.Services.Protocols;
    using ResourceModelService = Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService;
    using JalteZa.Components.Default.Security;
    
    
    public partial class ResourceService {
        /// <summary>
        /// Reads asset.Id before any service work, so a null asset throws NullReferenceException
        /// locally and nothing reaches the service.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetTaxDepreciationForAssetById(asset.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Single-valued read: returns the first associated schedule, or null when the relationship
        /// is empty. If the service reports several children, only Items[0] comes back and the rest
        /// are ignored in whatever order the helper produced them. Items.Length is read without a
        /// null check, so this method relies on the helper returning an array, possibly empty,
        /// rather than null.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The cast requires the helper to build an array whose runtime element type is
            // DepreciationSchedule. An object[] holding these items would throw
            // InvalidCastException here. The type names passed to Type.GetType are resolved by
            // string, so renaming or moving Asset or DepreciationSchedule out of the LorveTra
            // namespace yields null types without a compile error.
            DepreciationSchedule[] Items = ((DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(assetId, "TaxDepreciationForAsset", Type.GetType("LorveTra.Asset"), Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps)));
            // Example: a result of [A, B] returns A, and a result of [] falls through to null.
            if ((Items.Length > 0)) {
                return Items[0];
            }
            return null;
        }
        
        /// <summary>
        /// Same relationship as the getter above, addressed by the asset's Id. A null asset fails
        /// before any call is made.
        /// </summary>
        public void ClearTaxDepreciationForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearTaxDepreciationForAssetById(asset.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Costs two round trips: the service proxy is fetched here, and the getter makes its own
        /// helper call to learn the current child. Only the single child the getter returns is
        /// broken, so when more than one is linked, the rest stay associated.
        /// </summary>
        public void ClearTaxDepreciationForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            DepreciationSchedule Item = this.GetTaxDepreciationForAssetById(assetId, nsName, token, useHttps);
            // An empty relationship makes no BreakAssociation call, so clearing twice in a row is
            // harmless and sends nothing the second time.
            if ((Item != null)) {
                // The relationship guid comes from EnumHelper using the same string the getter
                // passes to the helper. If the two strings differ, the read and the break act on
                // different relationships.
                Service.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForAsset"), assetId, new global::System.Guid[] { Item.Id });
            }
        }
        
        /// <summary>
        /// Both asset.Id and taxDepreciation.Id are read up front, so a null for either argument
        /// throws before the service is contacted.
        /// </summary>
        public void SetTaxDepreciationForAsset(Asset asset, DepreciationSchedule taxDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetTaxDepreciationForAssetById(asset.Id, taxDepreciation.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replace semantics: any existing schedule is unlinked first, then childId is linked. The
        /// order matters. Forming first and clearing second would make the getter inside Clear
        /// possibly return the new child and break the link just made. Passing the id that is
        /// already linked still breaks it and forms it again. If FormAssociation throws, the
        /// earlier link has already been broken.
        /// </summary>
        public void SetTaxDepreciationForAssetById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearTaxDepreciationForAssetById(parentId, nsName, token, useHttps);
            // The service takes an array of child ids, so the single id is wrapped in a
            // one-element array.
            Service.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForAsset"), parentId, new global::System.Guid[] { childId });
        }
        
        /// <summary>
        /// Multi-valued read for the object form. The result may hold any number of cost centers,
        /// including none.
        /// </summary>
        public CostCenter[] GetCostCenterForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetCostCenterForAssetById(asset.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the helper's array after the cast and does not check or pick from it. An empty
        /// relationship yields whatever empty result the helper gives.
        /// </summary>
        public CostCenter[] GetCostCenterForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((CostCenter[])(ServiceHelper.GetAssociatedResourcesForParent(assetId, "CostCenterForAsset", Type.GetType("LorveTra.Asset"), Type.GetType("LorveTra.CostCenter"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Removes every cost center from the asset, not a chosen subset. RemoveCostCenterForAsset
        /// is the method for a subset.
        /// </summary>
        public void ClearCostCenterForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearCostCenterForAssetById(asset.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the full current list, turns it into ids with BuildGuidsFromResources, and breaks
        /// them all in one BreakAssociation call.
        /// </summary>
        public void ClearCostCenterForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            CostCenter[] Items = this.GetCostCenterForAssetById(assetId, nsName, token, useHttps);
            // Guards null and empty alike, so an asset with no cost centers gets no service call.
            // Example: three linked cost centers produce one BreakAssociation carrying three ids.
            if (((Items != null) 
                        && (Items.Length > 0))) {
                Service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForAsset"), assetId, ServiceHelper.BuildGuidsFromResources(Items));
            }
        }
        
        /// <summary>
        /// Converts the given cost centers to ids before delegating. The null and empty checks are
        /// in the ById form, which runs after BuildGuidsFromResources has already processed the
        /// array.
        /// </summary>
        public void RemoveCostCenterForAsset(CostCenter[] costCenter, Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveCostCenterForAssetById(ServiceHelper.BuildGuidsFromResources(costCenter), asset.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlike Clear, this does no read first: it sends exactly the ids passed in, whether or
        /// not they are currently linked. The service proxy is fetched even when the id list turns
        /// out to be null or empty.
        /// </summary>
        public void RemoveCostCenterForAssetById(global::System.Guid[] costCenterIds, global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or zero-length id list skips the break entirely instead of calling the
            // service with nothing to remove.
            if (((costCenterIds != null) 
                        && (costCenterIds.Length > 0))) {
                Service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForAsset"), assetId, costCenterIds);
            }
        }
        
        /// <summary>
        /// Takes one cost center, not an array. Because the ById form clears first, the
        /// relationship ends up holding only this one.
        /// </summary>
        public void SetCostCenterForAsset(Asset asset, CostCenter costCenter, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetCostCenterForAssetById(asset.Id, costCenter.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Even for this many-valued relationship, Set replaces rather than adds. Example: an asset
        /// linked to X and Y, given Z, has X and Y broken in one call and Z formed in the next,
        /// leaving [Z].
        /// </summary>
        public void SetCostCenterForAssetById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearCostCenterForAssetById(parentId, nsName, token, useHttps);
            Service.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForAsset"), parentId, new global::System.Guid[] { childId });
        }
        
        /// <summary>
        /// Object form of the catalog item read. A null asset throws before the helper runs.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetAssociatedCatalogItemForAssetById(asset.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the first linked catalog item or null. Like the schedule read, it assumes the
        /// helper never returns a null array.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            FixedAssetCatalogItem[] Items = ((FixedAssetCatalogItem[])(ServiceHelper.GetAssociatedResourcesForParent(assetId, "AssociatedCatalogItemForAsset", Type.GetType("LorveTra.Asset"), Type.GetType("LorveTra.FixedAssetCatalogItem"), nsName, token, useHttps)));
            if ((Items.Length > 0)) {
                return Items[0];
            }
            return null;
        }
        
        /// <summary>
        /// Unlinks the asset's current catalog item, if it has one.
        /// </summary>
        public void ClearAssociatedCatalogItemForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearAssociatedCatalogItemForAssetById(asset.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the current catalog item through the getter, so the item broken is whichever one
        /// the helper listed first.
        /// </summary>
        public void ClearAssociatedCatalogItemForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            FixedAssetCatalogItem Item = this.GetAssociatedCatalogItemForAssetById(assetId, nsName, token, useHttps);
            if ((Item != null)) {
                Service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForAsset"), assetId, new global::System.Guid[] { Item.Id });
            }
        }
        
        /// <summary>
        /// Both Ids are read before delegating, so null arguments fail locally.
        /// </summary>
        public void SetAssociatedCatalogItemForAsset(Asset asset, FixedAssetCatalogItem associatedCatalogItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetAssociatedCatalogItemForAssetById(asset.Id, associatedCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlinks any current catalog item and then links childId. The Clear step must run first
        /// for the reason given on the tax depreciation Set.
        /// </summary>
        public void SetAssociatedCatalogItemForAssetById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearAssociatedCatalogItemForAssetById(parentId, nsName, token, useHttps);
            Service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForAsset"), parentId, new global::System.Guid[] { childId });
        }
        
        /// <summary>
        /// Object form of the status read.
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetStatusForAssetById(asset.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Single-valued read for status under the "StatusForAsset" key. It yields null when no
        /// status is linked and the first entry otherwise.
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            FixedAssetStatusResourceType[] Items = ((FixedAssetStatusResourceType[])(ServiceHelper.GetAssociatedResourcesForParent(assetId, "StatusForAsset", Type.GetType("LorveTra.Asset"), Type.GetType("LorveTra.FixedAssetStatusResourceType"), nsName, token, useHttps)));
            if ((Items.Length > 0)) {
                return Items[0];
            }
            return null;
        }
        
        public void ClearStatusForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearStatusForAssetById(asset.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the status id that the getter reports. An asset with no status makes no
        /// break call.
        /// </summary>
        public void ClearStatusForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            FixedAssetStatusResourceType Item = this.GetStatusForAssetById(assetId, nsName, token, useHttps);
            if ((Item != null)) {
                Service.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForAsset"), assetId, new global::System.Guid[] { Item.Id });
            }
        }
        
        /// <summary>
        /// Delegates with status.Id, so the status object must already carry the Id it was stored
        /// under.
        /// </summary>
        public void SetStatusForAsset(Asset asset, FixedAssetStatusResourceType status, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetStatusForAssetById(asset.Id, status.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the asset's status. The existing one, if any, is unlinked before the new id is
        /// formed, in two separate service calls.
        /// </summary>
        public void SetStatusForAssetById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearStatusForAssetById(parentId, nsName, token, useHttps);
            Service.FormAssociation(EnumHelper.GetGuidForEnum("StatusForAsset"), parentId, new global::System.Guid[] { childId });
        }
        
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetServiceDeskChangesAffectingResourceForAssetById(asset.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Multi-valued read: every service desk change linked to the asset under this key is
        /// returned, with no trimming.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(assetId, "ServiceDeskChangesAffectingResourceForAsset", Type.GetType("LorveTra.Asset"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps)));
        }
        
        public void ClearServiceDeskChangesAffectingResourceForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearServiceDeskChangesAffectingResourceForAssetById(asset.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Collects the ids of all linked changes and breaks them together. A null or empty read
        /// sends nothing.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] Items = this.GetServiceDeskChangesAffectingResourceForAssetById(assetId, nsName, token, useHttps);
            if (((Items != null) 
                        && (Items.Length > 0))) {
                Service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForAsset"), assetId, ServiceHelper.BuildGuidsFromResources(Items));
            }
        }
        
        /// <summary>
        /// Subset removal for changes. The array is turned into ids before the ById form checks for
        /// null or empty.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForAsset(ServiceDeskChange[] serviceDeskChangesAffectingResource, Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveServiceDeskChangesAffectingResourceForAssetById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), asset.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sends exactly the given ids without reading the current links first.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForAssetById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            if (((serviceDeskChangesAffectingResourceIds != null) 
                        && (serviceDeskChangesAffectingResourceIds.Length > 0))) {
                Service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForAsset"), assetId, serviceDeskChangesAffectingResourceIds);
            }
        }
        
        /// <summary>
        /// One change in, and the ById form then clears all the others.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForAsset(Asset asset, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetServiceDeskChangesAffectingResourceForAssetById(asset.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Drops every existing change link before forming the new one. Repeated calls therefore
        /// never build up more than one linked change.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForAssetById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskChangesAffectingResourceForAssetById(parentId, nsName, token, useHttps);
            Service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForAsset"), parentId, new global::System.Guid[] { childId });
        }
        
        public ServiceDeskProblem[] GetServiceDeskProblemsForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetServiceDeskProblemsForAssetById(asset.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the helper's array of problems cast to ServiceDeskProblem[], with no single-item
        /// selection.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(assetId, "ServiceDeskProblemsForAsset", Type.GetType("LorveTra.Asset"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps)));
        }
        
        public void ClearServiceDeskProblemsForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearServiceDeskProblemsForAssetById(asset.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads all linked problems and breaks them in one call. When the read is null or empty,
        /// it skips the call.
        /// </summary>
        public void ClearServiceDeskProblemsForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] Items = this.GetServiceDeskProblemsForAssetById(assetId, nsName, token, useHttps);
            if (((Items != null) 
                        && (Items.Length > 0))) {
                Service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForAsset"), assetId, ServiceHelper.BuildGuidsFromResources(Items));
            }
        }
        
        /// <summary>
        /// Converts the problems to ids and hands them to the ById form for a targeted break.
        /// </summary>
        public void RemoveServiceDeskProblemsForAsset(ServiceDeskProblem[] serviceDeskProblems, Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveServiceDeskProblemsForAssetById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), asset.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Only the listed ids are unlinked, and other problems linked to the asset stay in place.
        /// </summary>
        public void RemoveServiceDeskProblemsForAssetById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            if (((serviceDeskProblemsIds != null) 
                        && (serviceDeskProblemsIds.Length > 0))) {
                Service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForAsset"), assetId, serviceDeskProblemsIds);
            }
        }
        
        /// <summary>
        /// The parameter is plural in name but holds one problem. Its Id is what gets linked.
        /// </summary>
        public void SetServiceDeskProblemsForAsset(Asset asset, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetServiceDeskProblemsForAssetById(asset.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear runs first, so after this call the asset's problem list holds just childId.
        /// </summary>
        public void SetServiceDeskProblemsForAssetById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskProblemsForAssetById(parentId, nsName, token, useHttps);
            Service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForAsset"), parentId, new global::System.Guid[] { childId });
        }
        
        /// <summary>
        /// The child type InventoryRule is shared by the IsInstalled, IsApplicable and IsUpgradable
        /// relationships. Only the string key tells them apart.
        /// </summary>
        public InventoryRule GetIsInstalledForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetIsInstalledForAssetById(asset.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Single-valued read under "IsInstalledForAsset". The same rule may also be linked under
        /// the other two keys without appearing here.
        /// </summary>
        public InventoryRule GetIsInstalledForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            InventoryRule[] Items = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(assetId, "IsInstalledForAsset", Type.GetType("LorveTra.Asset"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
            if ((Items.Length > 0)) {
                return Items[0];
            }
            return null;
        }
        
        public void ClearIsInstalledForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearIsInstalledForAssetById(asset.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the IsInstalled link. A rule linked to the asset under IsApplicable or
        /// IsUpgradable is untouched.
        /// </summary>
        public void ClearIsInstalledForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule Item = this.GetIsInstalledForAssetById(assetId, nsName, token, useHttps);
            if ((Item != null)) {
                Service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForAsset"), assetId, new global::System.Guid[] { Item.Id });
            }
        }
        
        public void SetIsInstalledForAsset(Asset asset, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetIsInstalledForAssetById(asset.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replace for IsInstalled: the current rule is unlinked before childId is linked under the
        /// same key.
        /// </summary>
        public void SetIsInstalledForAssetById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsInstalledForAssetById(parentId, nsName, token, useHttps);
            Service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForAsset"), parentId, new global::System.Guid[] { childId });
        }
        
        public InventoryRule GetIsApplicableForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetIsApplicableForAssetById(asset.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same shape as the IsInstalled read, but under "IsApplicableForAsset", so the two reads
        /// can return different rules for one asset.
        /// </summary>
        public InventoryRule GetIsApplicableForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            InventoryRule[] Items = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(assetId, "IsApplicableForAsset", Type.GetType("LorveTra.Asset"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
            if ((Items.Length > 0)) {
                return Items[0];
            }
            return null;
        }
        
        public void ClearIsApplicableForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearIsApplicableForAssetById(asset.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Looks up the current IsApplicable rule and breaks that one link. A missing rule means no
        /// call.
        /// </summary>
        public void ClearIsApplicableForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule Item = this.GetIsApplicableForAssetById(assetId, nsName, token, useHttps);
            if ((Item != null)) {
                Service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForAsset"), assetId, new global::System.Guid[] { Item.Id });
            }
        }
        
        public void SetIsApplicableForAsset(Asset asset, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetIsApplicableForAssetById(asset.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears and then forms under the IsApplicable key only, leaving the other InventoryRule
        /// relationships as they were.
        /// </summary>
        public void SetIsApplicableForAssetById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsApplicableForAssetById(parentId, nsName, token, useHttps);
            Service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForAsset"), parentId, new global::System.Guid[] { childId });
        }
        
        public ServiceDeskIncident[] GetServiceDeskIncidentsForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetServiceDeskIncidentsForAssetById(asset.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Multi-valued read of incidents. The helper's array is returned as is.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(assetId, "ServiceDeskIncidentsForAsset", Type.GetType("LorveTra.Asset"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps)));
        }
        
        public void ClearServiceDeskIncidentsForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearServiceDeskIncidentsForAssetById(asset.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks every linked incident in a single call built from BuildGuidsFromResources, or
        /// does nothing when none are linked.
        /// </summary>
        public void ClearServiceDeskIncidentsForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] Items = this.GetServiceDeskIncidentsForAssetById(assetId, nsName, token, useHttps);
            if (((Items != null) 
                        && (Items.Length > 0))) {
                Service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForAsset"), assetId, ServiceHelper.BuildGuidsFromResources(Items));
            }
        }
        
        /// <summary>
        /// Targeted removal: converts the given incidents to ids before the ById form's null and
        /// empty check.
        /// </summary>
        public void RemoveServiceDeskIncidentsForAsset(ServiceDeskIncident[] serviceDeskIncidents, Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveServiceDeskIncidentsForAssetById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), asset.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlinks only the ids supplied and performs no read, so ids that are not linked are still
        /// sent to the service.
        /// </summary>
        public void RemoveServiceDeskIncidentsForAssetById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            if (((serviceDeskIncidentsIds != null) 
                        && (serviceDeskIncidentsIds.Length > 0))) {
                Service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForAsset"), assetId, serviceDeskIncidentsIds);
            }
        }
        
        public void SetServiceDeskIncidentsForAsset(Asset asset, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetServiceDeskIncidentsForAssetById(asset.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clearing all incidents first turns this into a replace: the asset ends with childId as
        /// its only linked incident.
        /// </summary>
        public void SetServiceDeskIncidentsForAssetById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskIncidentsForAssetById(parentId, nsName, token, useHttps);
            Service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForAsset"), parentId, new global::System.Guid[] { childId });
        }
        
        /// <summary>
        /// Object form of the IsUpgradable read. The asset's Id is taken before the helper call.
        /// </summary>
        public InventoryRule GetIsUpgradableForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetIsUpgradableForAssetById(asset.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the first rule linked under "IsUpgradableForAsset", or null when there is none,
        /// following the same first-item rule as the other single-valued reads.
        /// </summary>
        public InventoryRule GetIsUpgradableForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            InventoryRule[] Items = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(assetId, "IsUpgradableForAsset", Type.GetType("LorveTra.Asset"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
            if ((Items.Length > 0)) {
                return Items[0];
            }
            return null;
        }
        
        public void ClearIsUpgradableForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearIsUpgradableForAssetById(asset.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Two round trips, one to fetch the service proxy and one for the getter's read, then a
        /// break limited to that one rule id when a rule is present.
        /// </summary>
        public void ClearIsUpgradableForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule Item = this.GetIsUpgradableForAssetById(assetId, nsName, token, useHttps);
            if ((Item != null)) {
                Service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForAsset"), assetId, new global::System.Guid[] { Item.Id });
            }
        }
    }
}
