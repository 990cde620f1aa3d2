using System;
using System.Collections;

using JalteZa.Components.Default.Security;
using ResourceModel = Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    public partial class ResourceService
    {
        #region LocationForMonitor
        /// <summary>
        /// Clears the LocationForMonitor association for the Monitor.
        /// </summary>
        public void ClearLocationForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The monitor must not be null, since its Id is read here.
            ClearLocationForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the LocationForMonitor association for the Monitor by Id.
        /// </summary>
        public void ClearLocationForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModel.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // The current location is read first because BreakAssociation needs the child Id. A
            // monitor with no location makes no service call.
            Location location = GetLocationForMonitorById(monitorId, nsName, token, useHttps);
            if(location != null)
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForMonitor"), monitorId, new Guid[] {location.Id});
        }

        /// <summary>
        /// Sets the LocationForMonitor association for the Monitor.
        /// </summary>
        public void SetLocationForMonitor(Monitor monitor, Location location, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null, since their Ids are read.
            SetLocationForMonitorById(monitor.Id, location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the LocationForMonitor association for the Monitor by Id.
        /// </summary>
        public void SetLocationForMonitorById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModel.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Any current location is removed before the new one is formed, so the monitor ends up
            // with exactly the one location given here.
            ClearLocationForMonitorById(parentId, nsName, token, useHttps);
            // The association is looked up by its enum name, and the parent Id is the monitor.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("LocationForMonitor"), parentId, new Guid[] {childId});
        }

        #endregion

        #region TaxDepreciationForMonitor
        /// <summary>
        /// Gets the Monitor's TaxDepreciation relationship.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetTaxDepreciationForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets the TaxDepreciation relationship for the Monitor by Id.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DepreciationSchedule[] taxDepreciation = (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(monitorId,
                "TaxDepreciationForMonitor", Type.GetType("ElroLia.Monitor"),
                Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps);

            // A monitor is treated as having at most one tax depreciation schedule. Only the first
            // associated one is returned, or null when there is none.
            if(taxDepreciation.Length > 0)
                return taxDepreciation[0];

            return null;
        }

        /// <summary>
        /// Clears the TaxDepreciationForMonitor association for the Monitor.
        /// </summary>
        public void ClearTaxDepreciationForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearTaxDepreciationForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the TaxDepreciationForMonitor association for the Monitor by Id.
        /// </summary>
        public void ClearTaxDepreciationForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModel.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // When no schedule is associated, nothing is broken and no error is raised.
            DepreciationSchedule taxDepreciation = GetTaxDepreciationForMonitorById(monitorId, nsName, token, useHttps);
            if(taxDepreciation != null)
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForMonitor"), monitorId, new Guid[] {taxDepreciation.Id});
        }

        /// <summary>
        /// Sets the TaxDepreciationForMonitor association for the Monitor.
        /// </summary>
        public void SetTaxDepreciationForMonitor(Monitor monitor, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null, since their Ids are read.
            SetTaxDepreciationForMonitorById(monitor.Id, taxDepreciation.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the TaxDepreciationForMonitor association for the Monitor by Id.
        /// </summary>
        public void SetTaxDepreciationForMonitorById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModel.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Clearing first keeps the association single-valued. The new schedule replaces any
            // earlier one instead of being added beside it.
            ClearTaxDepreciationForMonitorById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForMonitor"), parentId, new Guid[] {childId});
        }

        #endregion

        #region CostCenterForMonitor
        /// <summary>
        /// Gets the Monitor's CostCenter relationship.
        /// </summary>
        public CostCenter[] GetCostCenterForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetCostCenterForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets the CostCenter relationship for the Monitor by Id.
        /// </summary>
        public CostCenter[] GetCostCenterForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // All linked cost centers are returned, since a monitor can have several.
            return (CostCenter[]) ServiceHelper.GetAssociatedResourcesForParent(monitorId,
                "CostCenterForMonitor", Type.GetType("ElroLia.Monitor"),
                Type.GetType("ElroLia.CostCenter"), nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the CostCenterForMonitor association for the Monitor.
        /// </summary>
        public void ClearCostCenterForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearCostCenterForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the CostCenterForMonitor association for the Monitor by Id.
        /// </summary>
        public void ClearCostCenterForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModel.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            CostCenter[] costCenter = GetCostCenterForMonitorById(monitorId, nsName, token, useHttps);
            // Every associated cost center is unlinked in one call. An empty or null result skips
            // the call.
            if((costCenter != null) && (costCenter.Length > 0))
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForMonitor"), monitorId, ServiceHelper.BuildGuidsFromResources(costCenter));
        }

        /// <summary>
        /// Removes particular CostCenter from the CostCenterForMonitor association for the Monitor.
        /// </summary>
        public void RemoveCostCenterForMonitor(CostCenter[] costCenter, Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the cost centers passed in are unlinked. Others linked to the monitor stay.
            RemoveCostCenterForMonitorById(ServiceHelper.BuildGuidsFromResources(costCenter), monitor.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes particular CostCenter from the CostCenterForMonitor association for the Monitor by Ids.
        /// </summary>
        public void RemoveCostCenterForMonitorById(Guid[] costCenterIds, Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModel.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty Id list makes no service call, so removing nothing is allowed.
            if((costCenterIds != null) && (costCenterIds.Length > 0))
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForMonitor"), monitorId, costCenterIds);
        }

        /// <summary>
        /// Sets the CostCenterForMonitor association for the Monitor.
        /// </summary>
        public void SetCostCenterForMonitor(Monitor monitor, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null, since their Ids are read.
            SetCostCenterForMonitorById(monitor.Id, costCenter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the CostCenterForMonitor association for the Monitor by Id.
        /// </summary>
        public void SetCostCenterForMonitorById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModel.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // This clears all cost centers, not just one. After the call the monitor has only the
            // single cost center given, even though the association can hold several.
            ClearCostCenterForMonitorById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForMonitor"), parentId, new Guid[] {childId});
        }

        #endregion

        #region AssociatedCatalogItemForMonitor
        /// <summary>
        /// Gets the Monitor's AssociatedCatalogItem relationship.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetAssociatedCatalogItemForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets the AssociatedCatalogItem relationship for the Monitor by Id.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            FixedAssetCatalogItem[] associatedCatalogItem = (FixedAssetCatalogItem[]) ServiceHelper.GetAssociatedResourcesForParent(monitorId,
                "AssociatedCatalogItemForMonitor", Type.GetType("ElroLia.Monitor"),
                Type.GetType("ElroLia.FixedAssetCatalogItem"), nsName, token, useHttps);

            // Only the first catalog item is used, and null means the monitor has none.
            if(associatedCatalogItem.Length > 0)
                return associatedCatalogItem[0];

            return null;
        }

        /// <summary>
        /// Clears the AssociatedCatalogItemForMonitor association for the Monitor.
        /// </summary>
        public void ClearAssociatedCatalogItemForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearAssociatedCatalogItemForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the AssociatedCatalogItemForMonitor association for the Monitor by Id.
        /// </summary>
        public void ClearAssociatedCatalogItemForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModel.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Nothing is broken when no catalog item is linked.
            FixedAssetCatalogItem associatedCatalogItem = GetAssociatedCatalogItemForMonitorById(monitorId, nsName, token, useHttps);
            if(associatedCatalogItem != null)
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForMonitor"), monitorId, new Guid[] {associatedCatalogItem.Id});
        }

        /// <summary>
        /// Sets the AssociatedCatalogItemForMonitor association for the Monitor.
        /// </summary>
        public void SetAssociatedCatalogItemForMonitor(Monitor monitor, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null, since their Ids are read.
            SetAssociatedCatalogItemForMonitorById(monitor.Id, associatedCatalogItem.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the AssociatedCatalogItemForMonitor association for the Monitor by Id.
        /// </summary>
        public void SetAssociatedCatalogItemForMonitorById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModel.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Clearing before forming keeps a single catalog item per monitor.
            ClearAssociatedCatalogItemForMonitorById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForMonitor"), parentId, new Guid[] {childId});
        }

        #endregion

        #region StatusForMonitor
        /// <summary>
        /// Gets the Monitor's Status relationship.
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetStatusForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets the Status relationship for the Monitor by Id.
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            FixedAssetStatusResourceType[] status = (FixedAssetStatusResourceType[]) ServiceHelper.GetAssociatedResourcesForParent(monitorId,
                "StatusForMonitor", Type.GetType("ElroLia.Monitor"),
                Type.GetType("ElroLia.FixedAssetStatusResourceType"), nsName, token, useHttps);

            // Status is read as one value. The first associated status is returned, or null when
            // none is set.
            if(status.Length > 0)
                return status[0];

            return null;
        }

        /// <summary>
        /// Clears the StatusForMonitor association for the Monitor.
        /// </summary>
        public void ClearStatusForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearStatusForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the StatusForMonitor association for the Monitor by Id.
        /// </summary>
        public void ClearStatusForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModel.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // A monitor without a status makes no BreakAssociation call.
            FixedAssetStatusResourceType status = GetStatusForMonitorById(monitorId, nsName, token, useHttps);
            if(status != null)
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForMonitor"), monitorId, new Guid[] {status.Id});
        }

        /// <summary>
        /// Sets the StatusForMonitor association for the Monitor.
        /// </summary>
        public void SetStatusForMonitor(Monitor monitor, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null, since their Ids are read.
            SetStatusForMonitorById(monitor.Id, status.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the StatusForMonitor association for the Monitor by Id.
        /// </summary>
        public void SetStatusForMonitorById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModel.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // The old status is broken before the new one is formed, so a monitor never keeps two
            // statuses through this method.
            ClearStatusForMonitorById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("StatusForMonitor"), parentId, new Guid[] {childId});
        }

        #endregion

        #region IsInstalledForMonitor
        /// <summary>
        /// Gets the Monitor's IsInstalled relationship.
        /// </summary>
        public InventoryRule GetIsInstalledForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets the IsInstalled relationship for the Monitor by Id.
        /// </summary>
        public InventoryRule GetIsInstalledForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] isInstalled = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(monitorId,
                "IsInstalledForMonitor", Type.GetType("ElroLia.Monitor"),
                Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);

            // IsInstalled is treated as a single rule. The first one is returned, or null.
            if(isInstalled.Length > 0)
                return isInstalled[0];

            return null;
        }

        /// <summary>
        /// Clears the IsInstalledForMonitor association for the Monitor.
        /// </summary>
        public void ClearIsInstalledForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the IsInstalledForMonitor association for the Monitor by Id.
        /// </summary>
        public void ClearIsInstalledForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModel.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // A missing rule leaves the association untouched.
            InventoryRule isInstalled = GetIsInstalledForMonitorById(monitorId, nsName, token, useHttps);
            if(isInstalled != null)
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMonitor"), monitorId, new Guid[] {isInstalled.Id});
        }

        /// <summary>
        /// Sets the IsInstalledForMonitor association for the Monitor.
        /// </summary>
        public void SetIsInstalledForMonitor(Monitor monitor, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null, since their Ids are read.
            SetIsInstalledForMonitorById(monitor.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the IsInstalledForMonitor association for the Monitor by Id.
        /// </summary>
        public void SetIsInstalledForMonitorById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModel.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // This replaces any existing IsInstalled rule with the one given.
            ClearIsInstalledForMonitorById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMonitor"), parentId, new Guid[] {childId});
        }

        #endregion

        #region IsApplicableForMonitor
        /// <summary>
        /// Gets the Monitor's IsApplicable relationship.
        /// </summary>
        public InventoryRule GetIsApplicableForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets the IsApplicable relationship for the Monitor by Id.
        /// </summary>
        public InventoryRule GetIsApplicableForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] isApplicable = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(monitorId,
                "IsApplicableForMonitor", Type.GetType("ElroLia.Monitor"),
                Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);

            // IsApplicable is treated as a single rule. The first one is returned, or null.
            if(isApplicable.Length > 0)
                return isApplicable[0];

            return null;
        }

        /// <summary>
        /// Clears the IsApplicableForMonitor association for the Monitor.
        /// </summary>
        public void ClearIsApplicableForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the IsApplicableForMonitor association for the Monitor by Id.
        /// </summary>
        public void ClearIsApplicableForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModel.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // A missing rule leaves the association untouched.
            InventoryRule isApplicable = GetIsApplicableForMonitorById(monitorId, nsName, token, useHttps);
            if(isApplicable != null)
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMonitor"), monitorId, new Guid[] {isApplicable.Id});
        }

        /// <summary>
        /// Sets the IsApplicableForMonitor association for the Monitor.
        /// </summary>
        public void SetIsApplicableForMonitor(Monitor monitor, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null, since their Ids are read.
            SetIsApplicableForMonitorById(monitor.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the IsApplicableForMonitor association for the Monitor by Id.
        /// </summary>
        public void SetIsApplicableForMonitorById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModel.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // This replaces any existing IsApplicable rule with the one given.
            ClearIsApplicableForMonitorById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMonitor"), parentId, new Guid[] {childId});
        }

        #endregion

        #region DefaultPackageRuleForMonitor
        /// <summary>
        /// Gets the Monitor's DefaultPackageRule relationship.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackageRuleForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets the DefaultPackageRule relationship for the Monitor by Id.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // All linked default package rules are returned, since a monitor can have several.
            return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(monitorId,
                "DefaultPackageRuleForMonitor", Type.GetType("ElroLia.Monitor"),
                Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the DefaultPackageRuleForMonitor association for the Monitor.
        /// </summary>
        public void ClearDefaultPackageRuleForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackageRuleForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the DefaultPackageRuleForMonitor association for the Monitor by Id.
        /// </summary>
        public void ClearDefaultPackageRuleForMonitorById(Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModel.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule[] defaultPackageRule = GetDefaultPackageRuleForMonitorById(monitorId, nsName, token, useHttps);
            // All default package rules are unlinked together. A null or empty result makes no
            // call.
            if((defaultPackageRule != null) && (defaultPackageRule.Length > 0))
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMonitor"), monitorId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
        }

        /// <summary>
        /// Removes particular InventoryRule from the DefaultPackageRuleForMonitor association for the Monitor.
        /// </summary>
        public void RemoveDefaultPackageRuleForMonitor(InventoryRule[] defaultPackageRule, Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the listed rules are unlinked. Other default package rules stay.
            RemoveDefaultPackageRuleForMonitorById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), monitor.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes particular InventoryRule from the DefaultPackageRuleForMonitor association for the Monitor by Ids.
        /// </summary>
        public void RemoveDefaultPackageRuleForMonitorById(Guid[] defaultPackageRuleIds, Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModel.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty Id list makes no service call.
            if((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMonitor"), monitorId, defaultPackageRuleIds);
        }

        /// <summary>
        /// Sets the DefaultPackageRuleForMonitor association for the Monitor.
        /// </summary>
        public void SetDefaultPackageRuleForMonitor(Monitor monitor, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null, since their Ids are read.
            SetDefaultPackageRuleForMonitorById(monitor.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the DefaultPackageRuleForMonitor association for the Monitor by Id.
        /// </summary>
        public void SetDefaultPackageRuleForMonitorById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModel.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // This clears every default package rule, so the monitor is left with only the single
            // rule given, even though the association can hold several.
            ClearDefaultPackageRuleForMonitorById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMonitor"), parentId, new Guid[] {childId});
        }

        #endregion

        #region MSIProduct
        /// <summary>
        /// Gets MSIProducts by Ids.
        /// </summary>
        public MSIProduct[] GetMSIProductByIds(Guid[] ids, MSIProductDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the data classes listed in fetchDataWith are loaded for each product.
            return (MSIProduct[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.MSIProduct"), nsName, token, useHttps);
        }

        /// <summary>
        /// Gets all MSIProducts.
        /// </summary>
        public MSIProduct[] GetAllMSIProducts(MSIProductDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This returns every product of this type on the server, loaded with the requested
            // data classes.
            return (MSIProduct[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.MSIProduct"), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Creates or Saves the MSIProduct for the Resource Service.
        /// All DataClasses that are maintained by a .NET object AND are dirty (have also been modified) are added to the resulting .NET object.
        /// Same function is used both for saving and creating an object because when saving the same method is called anyways. Instead of trying to identify if it goes to save or create,
        /// why not let the ResourceService figure that out since it will anyway end up identifying it at the end. So why to duplicate the work.
        /// If a null value needs to be saved in any of the Data Class attribute values, use Unknown for Enumerators and Int and String for String Data Type.
        /// </summary>
        public Guid SaveMSIProduct(MSIProduct mSIProduct, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModel.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Tracks whether the product was created in this call, so that its Audit rows are sent
            // even if they were never marked dirty.
            bool newResource = false;

            // An empty Id is what marks a product as not yet stored. It is created first so that
            // the server assigns an Id, and the data class rows below are then saved against that
            // Id in the same way as for an existing product.
            if(mSIProduct.Id.Equals(Guid.Empty))
            {
                newResource = true;

                MSIProduct newMSIProduct = (MSIProduct) ServiceHelper.CreateResource(mSIProduct.Name, mSIProduct.Description,
                    mSIProduct.ParentFolderGUID, Type.GetType("ElroLia.MSIProduct"), nsName, token, useHttps);

                // The new Id, owner, creation date and creator are copied onto the caller's
                // object. This happens before CreateResourceDataFromResource reads it, so the
                // saved data carries the server's Id and the caller's object also ends up holding
                // it.
                mSIProduct.SetProtectedInfo("_id", newMSIProduct.Id);
                mSIProduct.OwnerNSGUID = newMSIProduct.OwnerNSGUID;
                mSIProduct.CreateDate = newMSIProduct.CreateDate;
                mSIProduct.CreatedBy = newMSIProduct.CreatedBy;
            }

            // The resource data is built after the Id is set, so it refers to the stored product.
            ResourceModel.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(mSIProduct);

            ArrayList dataClassDatas = new ArrayList();
            ArrayList dataRowDatas;

            // Audit rows are sent only when there are any, and only for a new product or when
            // Audit has been changed since the last save. A null Audit array sends nothing, so the
            // stored rows stay as they are.
            if((mSIProduct.Audit != null) && (newResource || mSIProduct.IsDirty("Audit")))
            {
                Audit[] auditValues = mSIProduct.Audit;
                ResourceModel.DataClassData dataClassData = new ResourceModel.DataClassData();
                dataClassData.DataClassName = "Audit";
                // The Guid is looked up by the data class name, and the same name is used for the
                // row data.
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

                dataRowDatas = new ArrayList();
                foreach(Audit tempAudit in auditValues)
                {
                    // Null entries are skipped. If every entry is null, the array is not empty, so
                    // the data class is sent with zero rows rather than removed.
                    if(tempAudit != null)
                        dataRowDatas.Add(tempAudit.MyDataRow);
                }

                // An empty Audit array removes the data class from the resource on the server
                // straight away, before SaveResource. The data class entry is still added below,
                // without rows.
                if(auditValues.Length == 0)
                    resourceModelService.RemoveDataClassFromResource(mSIProduct.Id, dataClassData.DataClassGUID);
                else
                    dataClassData.DataRows = (ResourceModel.DataClassRowData[]) dataRowDatas.ToArray(typeof(ResourceModel.DataClassRowData));

                dataClassDatas.Add(dataClassData);
            }

            // Only data classes collected above go into ClassData. With nothing dirty, the
            // resource is saved with an empty class list.
            resourceData.ClassData = (ResourceModel.DataClassData[]) dataClassDatas.ToArray(typeof(ResourceModel.DataClassData));

            resourceModelService.SaveResource(resourceData);
            // Dirty flags are reset only after SaveResource returns. If the save throws, they stay
            // set and the same data classes are sent on the next attempt.
            mSIProduct.ClearDirtyAttributes();

            // For a new product this is the Id assigned at creation. Otherwise it is the Id the
            // caller passed in.
            return resourceData.ResourceGUID;
        }

        /// <summary>
        /// Deletes the MSIProduct.
        /// </summary>
        public void DeleteMSIProduct(MSIProduct mSIProduct, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The product must not be null. An unsaved product has an empty Id, which is passed on
            // as it is.
            DeleteMSIProductById(mSIProduct.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes the MSIProduct by Id.
        /// </summary>
        public void DeleteMSIProductById(Guid mSIProductId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModel.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // The product is deleted by Id alone. No association is cleared here first.
            resourceModelService.DeleteResource(mSIProductId);
        }

        #endregion

        #region IsInstalledForMSIProduct
        /// <summary>
        /// Gets the MSIProduct's IsInstalled relationship.
        /// </summary>
        public InventoryRule GetIsInstalledForMSIProduct(MSIProduct mSIProduct, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForMSIProductById(mSIProduct.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets the IsInstalled relationship for the MSIProduct by Id.
        /// </summary>
        public InventoryRule GetIsInstalledForMSIProductById(Guid mSIProductId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] isInstalled = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(mSIProductId,
                "IsInstalledForMSIProduct", Type.GetType("ElroLia.MSIProduct"),
                Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);

            // IsInstalled for a product is treated as a single rule. The first one is returned, or
            // null.
            if(isInstalled.Length > 0)
                return isInstalled[0];

            return null;
        }

        /// <summary>
        /// Clears the IsInstalledForMSIProduct association for the MSIProduct.
        /// </summary>
        public void ClearIsInstalledForMSIProduct(MSIProduct mSIProduct, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForMSIProductById(mSIProduct.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the IsInstalledForMSIProduct association for the MSIProduct by Id.
        /// </summary>
        public void ClearIsInstalledForMSIProductById(Guid mSIProductId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModel.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // A missing rule makes no BreakAssociation call.
            InventoryRule isInstalled = GetIsInstalledForMSIProductById(mSIProductId, nsName, token, useHttps);
            if(isInstalled != null)
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMSIProduct"), mSIProductId, new Guid[] {isInstalled.Id});
        }

        /// <summary>
        /// Sets the IsInstalledForMSIProduct association for the MSIProduct.
        /// </summary>
        public void SetIsInstalledForMSIProduct(MSIProduct mSIProduct, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null, since their Ids are read.
            SetIsInstalledForMSIProductById(mSIProduct.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the IsInstalledForMSIProduct association for the MSIProduct by Ids.
        /// </summary>
        public void SetIsInstalledForMSIProductById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModel.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // The old rule is broken before the new one is formed, so a product keeps only the
            // given rule.
            ClearIsInstalledForMSIProductById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMSIProduct"), parentId, new Guid[] {childId});
        }

        #endregion

    }
}
