namespace ElroLia
{
    using global::System;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core.ResourceModelService;

    /// <summary>
    /// Message Bus Wrapper Class
    /// </summary>
    public partial class ResourceService
    {
        /// <summary>
        /// Breaks DepartmentForSoftwarePurchase association by parent ID and child IDs
        /// </summary>
        /// <param name="departmentIds">childIds</param>
        /// <param name="softwarePurchaseId">parentId</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public void RemoveDepartmentForSoftwarePurchaseById(
                    Guid[] departmentIds,
                    Guid softwarePurchaseId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService message_bus_refr27498 = ServiceHelper.GetService(nsName, token, useHttps);


            // A null or empty department array is a no-op. The service is still obtained
            // beforehand.
            if (!(departmentIds == null || departmentIds.Length <= 0)){
                
                message_bus_refr27498.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForSoftwarePurchase"), softwarePurchaseId, departmentIds);

            }
        }
            
        /// <summary>
        /// softwarePurchase and department must be non-null, because their Ids are read directly.
        /// </summary>
        public void SetDepartmentForSoftwarePurchase(SoftwarePurchase softwarePurchase, Department department, 
                                                string nsName, 
                                                JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                                bool useHttps
        )
        {
            SetDepartmentForSoftwarePurchaseById(softwarePurchase.Id, department.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Creates DepartmentForSoftwarePurchase association
        /// </summary>
        /// <param name="parentId">parentId</param>
        /// <param name="childId">childId</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public void SetDepartmentForSoftwarePurchaseById(
                    Guid parentId,
                    Guid childId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService message_bus_refr27498 = ServiceHelper.GetService(nsName, token, useHttps);
            
            
            // The current association is cleared before the new one is formed, so this call
            // replaces the link instead of adding another child beside it.
            ClearDepartmentForSoftwarePurchaseById(parentId, nsName, token, useHttps);
            
            message_bus_refr27498.FormAssociation
            (
                EnumHelper.GetGuidForEnum("DepartmentForSoftwarePurchase"), parentId, 
                new Guid[] { 
                    childId
                }
            );
            
            

        }


        public SoftwareCatalogItem GetAssociatedCatalogItemForSoftwarePurchase(SoftwarePurchase softwarePurchase,
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            return GetAssociatedCatalogItemForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns AssociatedCatalogItemForSoftwarePurchase child by parent ID
        /// </summary>
        /// <param name="softwarePurchaseId">parentId</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public SoftwareCatalogItem GetAssociatedCatalogItemForSoftwarePurchaseById(
                    Guid softwarePurchaseId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            // The cast requires GetAssociatedResourcesForParent to return a SoftwareCatalogItem[].
            // Type.GetType resolves these names only in this assembly's namespace.
            SoftwareCatalogItem[] ret = (SoftwareCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "AssociatedCatalogItemForSoftwarePurchase",
                Type.GetType("ElroLia.SoftwarePurchase"), Type.GetType("ElroLia.SoftwareCatalogItem"), nsName, token, useHttps);
            // If several catalog items are linked, only the first is returned. No link gives null,
            // which the Clear method uses to skip the break.
            if(ret.Length > 0)
                return ret[0];
                
            else
                return null;
        }

        public void ClearAssociatedCatalogItemForSoftwarePurchase(SoftwarePurchase softwarePurchase,
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            ClearAssociatedCatalogItemForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks AssociatedCatalogItemForSoftwarePurchase association by parent ID
        /// </summary>
        /// <param name="softwarePurchaseId">parentId</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public void ClearAssociatedCatalogItemForSoftwarePurchaseById(
                    Guid softwarePurchaseId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService message_bus_refr27498 = ServiceHelper.GetService(nsName, token, useHttps);
            
            // The linked child is looked up first. A missing link means nothing is broken, so
            // clearing an unlinked purchase is harmless.
            SoftwareCatalogItem child = GetAssociatedCatalogItemForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);
            if(child != null)
            {
                
                // Only the single child found is unlinked. Any further children beyond ret[0] are
                // left in place.
                message_bus_refr27498.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForSoftwarePurchase"), softwarePurchaseId, new Guid[]{child.Id});

            }
            
        }
            
        /// <summary>
        /// Both arguments must be non-null, because their Ids are read directly.
        /// </summary>
        public void SetAssociatedCatalogItemForSoftwarePurchase(SoftwarePurchase softwarePurchase, SoftwareCatalogItem associatedCatalogItem, 
                                                string nsName, 
                                                JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                                bool useHttps
        )
        {
            SetAssociatedCatalogItemForSoftwarePurchaseById(softwarePurchase.Id, associatedCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Creates AssociatedCatalogItemForSoftwarePurchase association
        /// </summary>
        /// <param name="parentId">parentId</param>
        /// <param name="childId">childId</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public void SetAssociatedCatalogItemForSoftwarePurchaseById(
                    Guid parentId,
                    Guid childId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService message_bus_refr27498 = ServiceHelper.GetService(nsName, token, useHttps);
            
            
            // Clearing first keeps the one-child rule that the getter relies on when it returns
            // only the first match.
            ClearAssociatedCatalogItemForSoftwarePurchaseById(parentId, nsName, token, useHttps);
            
            message_bus_refr27498.FormAssociation
            (
                EnumHelper.GetGuidForEnum("AssociatedCatalogItemForSoftwarePurchase"), parentId, 
                new Guid[] { 
                    childId
                }
            );
            
            

        }


        public CostCenter GetCostCenterSoftwarePurchaseForSoftwarePurchase(SoftwarePurchase softwarePurchase,
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            return GetCostCenterSoftwarePurchaseForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns CostCenterSoftwarePurchaseForSoftwarePurchase child by parent ID
        /// </summary>
        /// <param name="softwarePurchaseId">parentId</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public CostCenter GetCostCenterSoftwarePurchaseForSoftwarePurchaseById(
                    Guid softwarePurchaseId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            // The association name string and the type names must match the server's association
            // and the ElroLia types, or the lookup or the cast fails at run time.
            CostCenter[] ret = (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "CostCenterSoftwarePurchaseForSoftwarePurchase",
                Type.GetType("ElroLia.SoftwarePurchase"), Type.GetType("ElroLia.CostCenter"), nsName, token, useHttps);
            // Null means no cost center is linked. When there are several, later ones are ignored.
            if(ret.Length > 0)
                return ret[0];
                
            else
                return null;
        }

        public void ClearCostCenterSoftwarePurchaseForSoftwarePurchase(SoftwarePurchase softwarePurchase,
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            ClearCostCenterSoftwarePurchaseForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks CostCenterSoftwarePurchaseForSoftwarePurchase association by parent ID
        /// </summary>
        /// <param name="softwarePurchaseId">parentId</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public void ClearCostCenterSoftwarePurchaseForSoftwarePurchaseById(
                    Guid softwarePurchaseId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService message_bus_refr27498 = ServiceHelper.GetService(nsName, token, useHttps);
            
            // The linked child is looked up first. A missing link means nothing is broken.
            CostCenter child = GetCostCenterSoftwarePurchaseForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);
            if(child != null)
            {
                
                message_bus_refr27498.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterSoftwarePurchaseForSoftwarePurchase"), softwarePurchaseId, new Guid[]{child.Id});

            }
            
        }
            
        /// <summary>
        /// Both arguments must be non-null, because their Ids are read directly.
        /// </summary>
        public void SetCostCenterSoftwarePurchaseForSoftwarePurchase(SoftwarePurchase softwarePurchase, CostCenter costCenterSoftwarePurchase, 
                                                string nsName, 
                                                JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                                bool useHttps
        )
        {
            SetCostCenterSoftwarePurchaseForSoftwarePurchaseById(softwarePurchase.Id, costCenterSoftwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Creates CostCenterSoftwarePurchaseForSoftwarePurchase association
        /// </summary>
        /// <param name="parentId">parentId</param>
        /// <param name="childId">childId</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public void SetCostCenterSoftwarePurchaseForSoftwarePurchaseById(
                    Guid parentId,
                    Guid childId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService message_bus_refr27498 = ServiceHelper.GetService(nsName, token, useHttps);
            
            
            // Clearing first means the getter, which returns only ret[0], sees the newly set cost
            // center.
            ClearCostCenterSoftwarePurchaseForSoftwarePurchaseById(parentId, nsName, token, useHttps);
            
            message_bus_refr27498.FormAssociation
            (
                EnumHelper.GetGuidForEnum("CostCenterSoftwarePurchaseForSoftwarePurchase"), parentId, 
                new Guid[] { 
                    childId
                }
            );
            
            

        }


        public InventoryRule GetIsInstalledForSoftwarePurchase(SoftwarePurchase softwarePurchase,
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            return GetIsInstalledForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns IsInstalledForSoftwarePurchase child by parent ID
        /// </summary>
        /// <param name="softwarePurchaseId">parentId</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public InventoryRule GetIsInstalledForSoftwarePurchaseById(
                    Guid softwarePurchaseId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            // The same InventoryRule type also backs the IsApplicable and DefaultPackageRule
            // associations. Only the association name tells them apart.
            InventoryRule[] ret = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "IsInstalledForSoftwarePurchase",
                Type.GetType("ElroLia.SoftwarePurchase"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
            // The first match is returned, or null when there is none.
            if(ret.Length > 0)
                return ret[0];
                
            else
                return null;
        }

        public void ClearIsInstalledForSoftwarePurchase(SoftwarePurchase softwarePurchase,
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            ClearIsInstalledForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks IsInstalledForSoftwarePurchase association by parent ID
        /// </summary>
        /// <param name="softwarePurchaseId">parentId</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public void ClearIsInstalledForSoftwarePurchaseById(
                    Guid softwarePurchaseId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService message_bus_refr27498 = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Only the first linked rule is broken. Any others returned by the lookup stay linked.
            InventoryRule child = GetIsInstalledForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);
            if(child != null)
            {
                
                message_bus_refr27498.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwarePurchase"), softwarePurchaseId, new Guid[]{child.Id});

            }
            
        }
            
        public void SetIsInstalledForSoftwarePurchase(SoftwarePurchase softwarePurchase, InventoryRule isInstalled, 
                                                string nsName, 
                                                JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                                bool useHttps
        )
        {
            SetIsInstalledForSoftwarePurchaseById(softwarePurchase.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Creates IsInstalledForSoftwarePurchase association
        /// </summary>
        /// <param name="parentId">parentId</param>
        /// <param name="childId">childId</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public void SetIsInstalledForSoftwarePurchaseById(
                    Guid parentId,
                    Guid childId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService message_bus_refr27498 = ServiceHelper.GetService(nsName, token, useHttps);
            
            
            // Clearing first keeps at most one IsInstalled rule linked, matching the single-child
            // getter.
            ClearIsInstalledForSoftwarePurchaseById(parentId, nsName, token, useHttps);
            
            message_bus_refr27498.FormAssociation
            (
                EnumHelper.GetGuidForEnum("IsInstalledForSoftwarePurchase"), parentId, 
                new Guid[] { 
                    childId
                }
            );
            
            

        }


        public InventoryRule GetIsApplicableForSoftwarePurchase(SoftwarePurchase softwarePurchase,
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            return GetIsApplicableForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns IsApplicableForSoftwarePurchase child by parent ID
        /// </summary>
        /// <param name="softwarePurchaseId">parentId</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public InventoryRule GetIsApplicableForSoftwarePurchaseById(
                    Guid softwarePurchaseId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            InventoryRule[] ret = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "IsApplicableForSoftwarePurchase",
                Type.GetType("ElroLia.SoftwarePurchase"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
            // The first match is returned, or null when there is none.
            if(ret.Length > 0)
                return ret[0];
                
            else
                return null;
        }

        public void ClearIsApplicableForSoftwarePurchase(SoftwarePurchase softwarePurchase,
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            ClearIsApplicableForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks IsApplicableForSoftwarePurchase association by parent ID
        /// </summary>
        /// <param name="softwarePurchaseId">parentId</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public void ClearIsApplicableForSoftwarePurchaseById(
                    Guid softwarePurchaseId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService message_bus_refr27498 = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Only the first linked rule is broken. Any others returned by the lookup stay linked.
            InventoryRule child = GetIsApplicableForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);
            if(child != null)
            {
                
                message_bus_refr27498.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwarePurchase"), softwarePurchaseId, new Guid[]{child.Id});

            }
            
        }
            
        public void SetIsApplicableForSoftwarePurchase(SoftwarePurchase softwarePurchase, InventoryRule isApplicable, 
                                                string nsName, 
                                                JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                                bool useHttps
        )
        {
            SetIsApplicableForSoftwarePurchaseById(softwarePurchase.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Creates IsApplicableForSoftwarePurchase association
        /// </summary>
        /// <param name="parentId">parentId</param>
        /// <param name="childId">childId</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public void SetIsApplicableForSoftwarePurchaseById(
                    Guid parentId,
                    Guid childId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService message_bus_refr27498 = ServiceHelper.GetService(nsName, token, useHttps);
            
            
            // Clearing first keeps at most one IsApplicable rule linked, matching the single-child
            // getter.
            ClearIsApplicableForSoftwarePurchaseById(parentId, nsName, token, useHttps);
            
            message_bus_refr27498.FormAssociation
            (
                EnumHelper.GetGuidForEnum("IsApplicableForSoftwarePurchase"), parentId, 
                new Guid[] { 
                    childId
                }
            );
            
            

        }


        public InventoryRule[] GetDefaultPackageRuleForSoftwarePurchase(SoftwarePurchase softwarePurchase,
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            return GetDefaultPackageRuleForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns DefaultPackageRuleForSoftwarePurchase children by parent ID
        /// </summary>
        /// <param name="softwarePurchaseId">parentId</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public InventoryRule[] GetDefaultPackageRuleForSoftwarePurchaseById(
                    Guid softwarePurchaseId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            // Unlike the single-child getters, this returns the whole array, possibly empty, with
            // no null check.
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "DefaultPackageRuleForSoftwarePurchase",
                Type.GetType("ElroLia.SoftwarePurchase"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
        }

        public void ClearDefaultPackageRuleForSoftwarePurchase(SoftwarePurchase softwarePurchase,
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            ClearDefaultPackageRuleForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks DefaultPackageRuleForSoftwarePurchase association by parent ID
        /// </summary>
        /// <param name="softwarePurchaseId">parentId</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public void ClearDefaultPackageRuleForSoftwarePurchaseById(
                    Guid softwarePurchaseId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService message_bus_refr27498 = ServiceHelper.GetService(nsName, token, useHttps);
            

            
            // All current children are fetched first because BreakAssociation needs explicit child
            // Ids.
            InventoryRule[] children = GetDefaultPackageRuleForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);
            // Nothing is sent to the server when there are no children. For example, zero linked
            // rules means no BreakAssociation call.
            if (!(children == null || children.Length <= 0)){


                
                message_bus_refr27498.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwarePurchase"), softwarePurchaseId, ServiceHelper.BuildGuidsFromResources(children));

            }
        }
            
        public void RemoveDefaultPackageRuleForSoftwarePurchase(InventoryRule[] defaultPackageRule, SoftwarePurchase softwarePurchase, 
                                                string nsName, 
                                                JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                                bool useHttps
        )
        {
            // BuildGuidsFromResources turns the resources into the Id array that the ById overload
            // expects.
            RemoveDefaultPackageRuleForSoftwarePurchaseById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks DefaultPackageRuleForSoftwarePurchase association by parent ID and child IDs
        /// </summary>
        /// <param name="defaultPackageRuleIds">childIds</param>
        /// <param name="softwarePurchaseId">parentId</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public void RemoveDefaultPackageRuleForSoftwarePurchaseById(
                    Guid[] defaultPackageRuleIds,
                    Guid softwarePurchaseId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService message_bus_refr27498 = ServiceHelper.GetService(nsName, token, useHttps);


            // A null or empty Id array is a no-op, so callers need not check before calling.
            if (!(defaultPackageRuleIds == null || defaultPackageRuleIds.Length <= 0)){
                
                message_bus_refr27498.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwarePurchase"), softwarePurchaseId, defaultPackageRuleIds);

            }
        }
            
        /// <summary>
        /// Set replaces all default package rules with this single one, as the ById overload shows.
        /// </summary>
        public void SetDefaultPackageRuleForSoftwarePurchase(SoftwarePurchase softwarePurchase, InventoryRule defaultPackageRule, 
                                                string nsName, 
                                                JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                                bool useHttps
        )
        {
            SetDefaultPackageRuleForSoftwarePurchaseById(softwarePurchase.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Creates DefaultPackageRuleForSoftwarePurchase association
        /// </summary>
        /// <param name="parentId">parentId</param>
        /// <param name="childId">childId</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public void SetDefaultPackageRuleForSoftwarePurchaseById(
                    Guid parentId,
                    Guid childId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService message_bus_refr27498 = ServiceHelper.GetService(nsName, token, useHttps);
            
            
            // DefaultPackageRule can hold many children, but Set still clears all of them first,
            // so after this call exactly childId remains. Use Remove or a bulk call to keep the
            // others.
            ClearDefaultPackageRuleForSoftwarePurchaseById(parentId, nsName, token, useHttps);
            
            message_bus_refr27498.FormAssociation
            (
                EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwarePurchase"), parentId, 
                new Guid[] { 
                    childId
                }
            );
            
            

        }

    
        /// <summary>
        /// Returns SoftwareRelease resources by ID
        /// </summary>
        /// <returns>SoftwareRelease[]</returns>
        /// <param name="ids">Resource IDs.</param>
        /// <param name="fetchDataWith">dataClasses to fetch this SoftwareRelease with</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public SoftwareRelease[] GetSoftwareReleaseByIds(
                    Guid[] ids, 
                                            SoftwareReleaseDataClasses[] fetchDataWith, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            // The cast requires the helper to return a SoftwareRelease[]. fetchDataWith chooses
            // which data classes are filled.
            return (SoftwareRelease[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.SoftwareRelease"), nsName, token, useHttps);
        }
    
        /// <summary>
        /// Returns all SoftwareRelease resources
        /// </summary>
        /// <returns>SoftwareRelease[]</returns>
        /// <param name="fetchDataWith">dataClasses to fetch this SoftwareRelease with</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public SoftwareRelease[] GetAllSoftwareReleases(
                    SoftwareReleaseDataClasses[] fetchDataWith, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            // Every SoftwareRelease on the server is returned, so on large servers the result can
            // be big.
            return (SoftwareRelease[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.SoftwareRelease"), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Saves SoftwareRelease resource, both attributes and dataClasses
        /// </summary>
        /// <returns>Guid of saved SoftwareRelease</returns>
        /// <param name="softwareRelease">SoftwareRelease resource to save.</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public Guid SaveSoftwareRelease(
                    SoftwareRelease softwareRelease, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {

            // The resource is created first when its Id is Guid.Empty, so every later step,
            // including the save and any data class removal, runs against a real server-side Id.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService message_bus_refr27498 = ServiceHelper.GetService(nsName, token, useHttps);
            bool created = false;
            // Guid.Empty marks a SoftwareRelease never saved. Any other Id is treated as existing
            // and only updated.
            if(softwareRelease.Id.Equals(Guid.Empty))
            {
                created = true;
                SoftwareRelease createdResource = (SoftwareRelease)ServiceHelper.CreateResource(softwareRelease.Name, softwareRelease.Description, 
                        softwareRelease.ParentFolderGUID, Type.GetType("ElroLia.SoftwareRelease"), 
                        nsName, token, useHttps);
                // The new Id goes in through SetProtectedInfo because the object keeps it under
                // "_id"; without this, the save below would still target Guid.Empty.
                softwareRelease.SetProtectedInfo("_id", createdResource.Id);
                // Server-assigned owner and creation fields are copied back so the saved
                // ResourceData carries the values the server gave the new resource.
                softwareRelease.OwnerNSGUID = createdResource.OwnerNSGUID;
                softwareRelease.CreateDate = createdResource.CreateDate;
                softwareRelease.CreatedBy = createdResource.CreatedBy;
            }
            
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(softwareRelease);
            global::System.Collections.ArrayList classData = new global::System.Collections.ArrayList();
            global::System.Collections.ArrayList dataRowData = new global::System.Collections.ArrayList();
                        
            // Audit is written only when it is non-null and either the resource was just created
            // or "Audit" is marked dirty, so unchanged audit history is not resent. A null Audit
            // never removes the server's rows.
            if (softwareRelease.Audit != null && (created || softwareRelease.IsDirty("Audit")))
            {
                Audit[] dataClassArray = softwareRelease.Audit;

                DataClassData dataClassData = new DataClassData();
                dataClassData.DataClassName = "Audit";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

                // Clears rows left from an earlier data class. Here only Audit fills the list, so
                // it starts empty either way.
                dataRowData.Clear();
 
                foreach (Audit d in dataClassArray)
                {
                    // Null entries are skipped, so an array holding only nulls produces a data
                    // class with zero rows rather than an exception.
                    if (d != null)
                        dataRowData.Add(d.MyDataRow);
                }
                // An empty Audit array, as opposed to a null one, removes the Audit data class
                // from the resource on the server. This needs the Id set above, which is why
                // creation comes first.
                if (dataClassArray.Length == 0)
                {
                    message_bus_refr27498.RemoveDataClassFromResource(softwareRelease.Id, dataClassData.DataClassGUID);
                }
                else
                {
                    // The rows are only attached when the array is non-empty. After removal, the
                    // data class is still added below with no DataRows.
                    dataClassData.DataRows = (DataClassRowData[])dataRowData.ToArray(typeof(DataClassRowData));
                }
                classData.Add(dataClassData);
                
            }


            // ClassData holds only the data classes gathered above, so it is empty when Audit was
            // skipped.
            resourceData.ClassData = (DataClassData[])classData.ToArray(typeof(DataClassData));
            message_bus_refr27498.SaveResource(resourceData);
            // Dirty flags are cleared only after SaveResource returns. If the save throws, the
            // flags stay set and a retry resends the changes.
            softwareRelease.ClearDirtyAttributes();
            
            // For a created resource this is the Id assigned by CreateResource, as read back
            // through CreateResourceDataFromResource.
            return resourceData.ResourceGUID;
        }







        /// <summary>
        /// Deletes SoftwareRelease resource
        /// </summary>
        /// <param name="softwareRelease">SoftwareRelease to delete</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public void DeleteSoftwareRelease(
                    SoftwareRelease softwareRelease, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            DeleteSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
        }


        /// <summary>
        /// Deletes SoftwareRelease resource
        /// </summary>
        /// <param name="softwareReleaseId">Resource id of SoftwareRelease to delete</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public void DeleteSoftwareReleaseById(
                    Guid softwareReleaseId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService message_bus_refr27498 = ServiceHelper.GetService(nsName, token, useHttps);
                        
            // Only the resource is deleted here. No associations are cleared explicitly first.
            message_bus_refr27498.DeleteResource(softwareReleaseId);
        }

        public Culture[] GetApplicableLocaleForSoftwareRelease(SoftwareRelease softwareRelease,
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            return GetApplicableLocaleForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns ApplicableLocaleForSoftwareRelease children by parent ID
        /// </summary>
        /// <param name="softwareReleaseId">parentId</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public Culture[] GetApplicableLocaleForSoftwareReleaseById(
                    Guid softwareReleaseId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            return (Culture[])ServiceHelper.GetAssociatedResourcesForParent(softwareReleaseId, "ApplicableLocaleForSoftwareRelease",
                Type.GetType("ElroLia.SoftwareRelease"), Type.GetType("ElroLia.Culture"), nsName, token, useHttps);
        }

        public void ClearApplicableLocaleForSoftwareRelease(SoftwareRelease softwareRelease,
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            ClearApplicableLocaleForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks ApplicableLocaleForSoftwareRelease association by parent ID
        /// </summary>
        /// <param name="softwareReleaseId">parentId</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public void ClearApplicableLocaleForSoftwareReleaseById(
                    Guid softwareReleaseId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService message_bus_refr27498 = ServiceHelper.GetService(nsName, token, useHttps);
            

            
            // All current locales are fetched so their Ids can be passed to BreakAssociation.
            Culture[] children = GetApplicableLocaleForSoftwareReleaseById(softwareReleaseId, nsName, token, useHttps);
            // With no linked locales, no server call is made.
            if (!(children == null || children.Length <= 0)){


                
                message_bus_refr27498.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareRelease"), softwareReleaseId, ServiceHelper.BuildGuidsFromResources(children));

            }
        }
            
        public void RemoveApplicableLocaleForSoftwareRelease(Culture[] applicableLocale, SoftwareRelease softwareRelease, 
                                                string nsName, 
                                                JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                                bool useHttps
        )
        {
            // BuildGuidsFromResources turns the cultures into the Id array that the ById overload
            // expects.
            RemoveApplicableLocaleForSoftwareReleaseById(ServiceHelper.BuildGuidsFromResources(applicableLocale), softwareRelease.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks ApplicableLocaleForSoftwareRelease association by parent ID and child IDs
        /// </summary>
        /// <param name="applicableLocaleIds">childIds</param>
        /// <param name="softwareReleaseId">parentId</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public void RemoveApplicableLocaleForSoftwareReleaseById(
                    Guid[] applicableLocaleIds,
                    Guid softwareReleaseId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService message_bus_refr27498 = ServiceHelper.GetService(nsName, token, useHttps);


            // A null or empty Id array is a no-op.
            if (!(applicableLocaleIds == null || applicableLocaleIds.Length <= 0)){
                
                message_bus_refr27498.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareRelease"), softwareReleaseId, applicableLocaleIds);

            }
        }
            
        /// <summary>
        /// Set replaces all locales with this single one, as the ById overload shows.
        /// </summary>
        public void SetApplicableLocaleForSoftwareRelease(SoftwareRelease softwareRelease, Culture applicableLocale, 
                                                string nsName, 
                                                JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                                bool useHttps
        )
        {
            SetApplicableLocaleForSoftwareReleaseById(softwareRelease.Id, applicableLocale.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Creates ApplicableLocaleForSoftwareRelease association
        /// </summary>
        /// <param name="parentId">parentId</param>
        /// <param name="childId">childId</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public void SetApplicableLocaleForSoftwareReleaseById(
                    Guid parentId,
                    Guid childId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService message_bus_refr27498 = ServiceHelper.GetService(nsName, token, useHttps);
            
            
            // Set clears every linked locale before linking childId, so after this call the
            // release has exactly one locale.
            ClearApplicableLocaleForSoftwareReleaseById(parentId, nsName, token, useHttps);
            
            message_bus_refr27498.FormAssociation
            (
                EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareRelease"), parentId, 
                new Guid[] { 
                    childId
                }
            );
            
            

        }


        public Company GetVendorForSoftwareRelease(SoftwareRelease softwareRelease,
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            return GetVendorForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns VendorForSoftwareRelease child by parent ID
        /// </summary>
        /// <param name="softwareReleaseId">parentId</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public Company GetVendorForSoftwareReleaseById(
                    Guid softwareReleaseId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            // Null means no vendor. When several are linked, only the first is used.
            Company[] ret = (Company[])ServiceHelper.GetAssociatedResourcesForParent(softwareReleaseId, "VendorForSoftwareRelease",
                Type.GetType("ElroLia.SoftwareRelease"), Type.GetType("ElroLia.Company"), nsName, token, useHttps);
            if(ret.Length > 0)
                return ret[0];
                
            else
                return null;
        }

        public void ClearVendorForSoftwareRelease(SoftwareRelease softwareRelease,
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            ClearVendorForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks VendorForSoftwareRelease association by parent ID
        /// </summary>
        /// <param name="softwareReleaseId">parentId</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public void ClearVendorForSoftwareReleaseById(
                    Guid softwareReleaseId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService message_bus_refr27498 = ServiceHelper.GetService(nsName, token, useHttps);
            
            // The linked vendor is looked up first. When there is none, nothing is broken.
            Company child = GetVendorForSoftwareReleaseById(softwareReleaseId, nsName, token, useHttps);
            if(child != null)
            {
                
                message_bus_refr27498.BreakAssociation(EnumHelper.GetGuidForEnum("VendorForSoftwareRelease"), softwareReleaseId, new Guid[]{child.Id});

            }
            
        }
            
        /// <summary>
        /// Set replaces any existing vendor with this one.
        /// </summary>
        public void SetVendorForSoftwareRelease(SoftwareRelease softwareRelease, Company vendor, 
                                                string nsName, 
                                                JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                                bool useHttps
        )
        {
            SetVendorForSoftwareReleaseById(softwareRelease.Id, vendor.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Creates VendorForSoftwareRelease association
        /// </summary>
        /// <param name="parentId">parentId</param>
        /// <param name="childId">childId</param>
        /// <param name="nsName">NSName for this request</param>
        /// <param name="token">ProxySecurityToken for this request</param>
        /// <param name="useHttps">Flag to determine whether to use HTTPS or not for connection</param>
        public void SetVendorForSoftwareReleaseById(
                    Guid parentId,
                    Guid childId, 
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService message_bus_refr27498 = ServiceHelper.GetService(nsName, token, useHttps);
            
            
            // Clearing first means the vendor getter, which returns ret[0], sees the new vendor.
            ClearVendorForSoftwareReleaseById(parentId, nsName, token, useHttps);
            
            message_bus_refr27498.FormAssociation
            (
                EnumHelper.GetGuidForEnum("VendorForSoftwareRelease"), parentId, 
                new Guid[] { 
                    childId
                }
            );
            
            

        }


        public InventoryRule GetIsInstalledForSoftwareRelease(SoftwareRelease softwareRelease,
                                            string nsName, 
                                            JalteZa.Components.Default.Security.ProxySecurityToken token, 
                                            bool useHttps
        )
        {
            return GetIsInstalledForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
        }
    }
}
