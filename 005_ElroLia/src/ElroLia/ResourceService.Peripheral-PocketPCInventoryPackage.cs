/*
 * Links a Peripheral resource to its related resources through the remote resource model service,
 * and loads PocketPCInventoryPackage resources in bulk. Each relationship is named by one key
 * string. That key is the association name passed to
 * ServiceHelper.GetAssociatedResourcesForParent, and through EnumHelper.GetGuidForEnum it is also
 * the GUID that BreakAssociation and FormAssociation use. Every relationship follows the same
 * chain: Set calls Clear, Clear calls Get to find the current link and breaks it, then Set forms
 * the new link. Overloads that take resource objects only unwrap .Id and delegate to the ById
 * variants, and nsName, token and useHttps pass unchanged into every service call.
 */
namespace ElroLia
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core.ResourceModelService;
    using ElroLia;

    public partial class ResourceService
    {

        /// <summary>
        /// Reads the single department linked to a peripheral. The key picks the relationship and
        /// the two Type.GetType names give the parent and element types. Type.GetType with a name
        /// that is not assembly-qualified only searches the calling assembly and the core library,
        /// and it returns null when nothing matches, so these strings must follow any rename of
        /// Peripheral or Department.
        /// </summary>
        public Department GetDepartmentForPeripheralById(global::System.Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The helper's result is cast straight to Department[], so it must already be an array
            // of that element type or the cast throws InvalidCastException.
            Department[] _returnResult = ((Department[])(ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "DepartmentForPeripheral", Type.GetType("ElroLia.Peripheral"), Type.GetType("ElroLia.Department"), nsName, token, useHttps)));
                    // The relationship is treated as single-valued. With one or more linked
                    // departments only index 0 is returned. With none the method returns null, and
                    // ClearDepartmentForPeripheralById reads that null as nothing to clear.
                    if ((_returnResult.Length > 0))
            {
                return _returnResult[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Only unwraps the peripheral's Id. A null peripheral throws NullReferenceException here,
        /// before any service call is made.
        /// </summary>
        public void ClearDepartmentForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearDepartmentForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the department that is linked now and breaks only that link. When nothing is
        /// linked, BreakAssociation is not called, so clearing twice in a row does nothing the
        /// second time.
        /// </summary>
        public void ClearDepartmentForPeripheralById(global::System.Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
                    // This is a separate lookup through ServiceHelper, so a clear costs one read,
                    // plus one write when a link exists.
                    Department _currentlyAssociated = this.GetDepartmentForPeripheralById(peripheralId, nsName, token, useHttps);
                    if ((_currentlyAssociated != null))
            {
                // The association GUID comes from the same key string as the lookup. The two
                // strings must match, or the read and the break would target different
                // relationships.
                _service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForPeripheral"), peripheralId, new global::System.Guid[] {
                                _currentlyAssociated.Id});
            }
        }

        public void SetDepartmentForPeripheral(Peripheral peripheral, Department department, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetDepartmentForPeripheralById(peripheral.Id, department.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// parentId is the peripheral and childId is the department. Example: with D1 linked and
        /// childId D2, the clear breaks (peripheral, [D1]) and FormAssociation then links
        /// (peripheral, [D2]), which leaves exactly one department.
        /// </summary>
        public void SetDepartmentForPeripheralById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing has to come before forming, so that this method never leaves two
            // departments linked. The break and the form are two separate service calls, so the
            // old link is already removed before the new one is written.
            this.ClearDepartmentForPeripheralById(parentId, nsName, token, useHttps);
            _service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForPeripheral"), parentId, new Guid[] {
                            childId});
        }

        public Location GetLocationForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetLocationForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Uses the same single-valued pattern as the department getter, with key
        /// LocationForPeripheral and element type Location. It returns the first match, or null
        /// when there are none.
        /// </summary>
        public Location GetLocationForPeripheralById(global::System.Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Location[] _returnResult = ((Location[])(ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "LocationForPeripheral", Type.GetType("ElroLia.Peripheral"), Type.GetType("ElroLia.Location"), nsName, token, useHttps)));
                    if ((_returnResult.Length > 0))
            {
                return _returnResult[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearLocationForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearLocationForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the currently linked location only if the getter found one. If several are
        /// linked, only index 0 is broken.
        /// </summary>
        public void ClearLocationForPeripheralById(global::System.Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
                    Location _currentlyAssociated = this.GetLocationForPeripheralById(peripheralId, nsName, token, useHttps);
                    if ((_currentlyAssociated != null))
            {
                _service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForPeripheral"), peripheralId, new global::System.Guid[] {
                                _currentlyAssociated.Id});
            }
        }

        public void SetLocationForPeripheral(Peripheral peripheral, Location location, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetLocationForPeripheralById(peripheral.Id, location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the peripheral's location: the clear removes the old link and then the new
        /// childId is linked alone.
        /// </summary>
        public void SetLocationForPeripheralById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing has to come before FormAssociation, or the peripheral would keep its old
            // location alongside the new one.
            this.ClearLocationForPeripheralById(parentId, nsName, token, useHttps);
            _service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForPeripheral"), parentId, new Guid[] {
                            childId});
        }

        public DepreciationSchedule GetTaxDepreciationForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetTaxDepreciationForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first DepreciationSchedule linked under TaxDepreciationForPeripheral, or
        /// null when there is none. Only the key, not the element type, picks this relationship.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForPeripheralById(global::System.Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DepreciationSchedule[] _returnResult = ((DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "TaxDepreciationForPeripheral", Type.GetType("ElroLia.Peripheral"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps)));
                    if ((_returnResult.Length > 0))
            {
                return _returnResult[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearTaxDepreciationForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearTaxDepreciationForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The usual read-then-break step. No service write happens when the getter returns null.
        /// </summary>
        public void ClearTaxDepreciationForPeripheralById(global::System.Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
                    DepreciationSchedule _currentlyAssociated = this.GetTaxDepreciationForPeripheralById(peripheralId, nsName, token, useHttps);
                    if ((_currentlyAssociated != null))
            {
                _service.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForPeripheral"), peripheralId, new global::System.Guid[] {
                                _currentlyAssociated.Id});
            }
        }

        public void SetTaxDepreciationForPeripheral(Peripheral peripheral, DepreciationSchedule taxDepreciation, string nsName, 
                ProxySecurityToken token, bool useHttps)
        {
            this.SetTaxDepreciationForPeripheralById(peripheral.Id, taxDepreciation.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the current tax depreciation schedule, then links childId. For example, with S1
        /// linked and childId S2, the result is (peripheral, [S2]).
        /// </summary>
        public void SetTaxDepreciationForPeripheralById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearTaxDepreciationForPeripheralById(parentId, nsName, token, useHttps);
            _service.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForPeripheral"), parentId, new Guid[] {
                            childId});
        }

        public CostCenter[] GetCostCenterForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetCostCenterForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This relationship is multi-valued. The whole cast array is returned, and there is no
        /// conversion from an empty result to null.
        /// </summary>
        public CostCenter[] GetCostCenterForPeripheralById(global::System.Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((CostCenter[])(ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "CostCenterForPeripheral", Type.GetType("ElroLia.Peripheral"), Type.GetType("ElroLia.CostCenter"), nsName, token, useHttps)));
        }

        public void ClearCostCenterForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearCostCenterForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks every linked cost center in a single BreakAssociation call, using GUIDs built
        /// from the resources. For example, [C1, C2] becomes one break carrying both ids. The null
        /// and zero-length checks skip the call when nothing is linked.
        /// </summary>
        public void ClearCostCenterForPeripheralById(global::System.Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
                    CostCenter[] _currentlyAssociated = this.GetCostCenterForPeripheralById(peripheralId, nsName, token, useHttps);
                    if (((_currentlyAssociated != null) 
                        && (_currentlyAssociated.Length > 0)))
            {
                _service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForPeripheral"), peripheralId, ServiceHelper.BuildGuidsFromResources(_currentlyAssociated));
            }
        }

        /// <summary>
        /// Turns the given cost centers into GUIDs and removes only those links. Clear, by
        /// contrast, removes every link.
        /// </summary>
        public void RemoveCostCenterForPeripheral(CostCenter[] costCenter, Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveCostCenterForPeripheralById(ServiceHelper.BuildGuidsFromResources(costCenter), peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the listed ids, so with C1 and C2 linked, passing [C1] leaves C2 in place. A
        /// null or empty array makes no BreakAssociation call, but the service proxy is still
        /// fetched first.
        /// </summary>
        public void RemoveCostCenterForPeripheralById(global::System.Guid[] costCenterIds, global::System.Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
                    if (((costCenterIds != null) 
                        && (costCenterIds.Length > 0)))
            {
                _service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForPeripheral"), peripheralId, costCenterIds);
            }
        }

        public void SetCostCenterForPeripheral(Peripheral peripheral, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetCostCenterForPeripheralById(peripheral.Id, costCenter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The relationship is multi-valued, yet Set clears every existing cost center before
        /// forming the given one. With [C1, C2] linked, setting C3 leaves only [C3].
        /// </summary>
        public void SetCostCenterForPeripheralById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearCostCenterForPeripheralById(parentId, nsName, token, useHttps);
            _service.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForPeripheral"), parentId, new Guid[] {
                            childId});
        }

        public FixedAssetCatalogItem GetAssociatedCatalogItemForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetAssociatedCatalogItemForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first FixedAssetCatalogItem under AssociatedCatalogItemForPeripheral, or
        /// null when none is linked.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForPeripheralById(global::System.Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            FixedAssetCatalogItem[] _returnResult = ((FixedAssetCatalogItem[])(ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "AssociatedCatalogItemForPeripheral", Type.GetType("ElroLia.Peripheral"), Type.GetType("ElroLia.FixedAssetCatalogItem"), nsName, token, useHttps)));
                    if ((_returnResult.Length > 0))
            {
                return _returnResult[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearAssociatedCatalogItemForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearAssociatedCatalogItemForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the catalog item link only when one is found. The key string must match the one
        /// in the getter.
        /// </summary>
        public void ClearAssociatedCatalogItemForPeripheralById(global::System.Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
                    FixedAssetCatalogItem _currentlyAssociated = this.GetAssociatedCatalogItemForPeripheralById(peripheralId, nsName, token, useHttps);
                    if ((_currentlyAssociated != null))
            {
                _service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForPeripheral"), peripheralId, new global::System.Guid[] {
                                _currentlyAssociated.Id});
            }
        }

        public void SetAssociatedCatalogItemForPeripheral(Peripheral peripheral, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetAssociatedCatalogItemForPeripheralById(peripheral.Id, associatedCatalogItem.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the current catalog item and then links childId, so at most one catalog item
        /// stays linked through this method.
        /// </summary>
        public void SetAssociatedCatalogItemForPeripheralById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearAssociatedCatalogItemForPeripheralById(parentId, nsName, token, useHttps);
            _service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForPeripheral"), parentId, new Guid[] {
                            childId});
        }

        public FixedAssetStatusResourceType GetStatusForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetStatusForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first FixedAssetStatusResourceType linked under StatusForPeripheral, or null
        /// when none is linked.
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForPeripheralById(global::System.Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            FixedAssetStatusResourceType[] _returnResult = ((FixedAssetStatusResourceType[])(ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "StatusForPeripheral", Type.GetType("ElroLia.Peripheral"), Type.GetType("ElroLia.FixedAssetStatusResourceType"), nsName, token, useHttps)));
                    if ((_returnResult.Length > 0))
            {
                return _returnResult[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearStatusForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearStatusForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the current status first and breaks that one link. No service write happens when
        /// the peripheral has no status.
        /// </summary>
        public void ClearStatusForPeripheralById(global::System.Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
                    FixedAssetStatusResourceType _currentlyAssociated = this.GetStatusForPeripheralById(peripheralId, nsName, token, useHttps);
                    if ((_currentlyAssociated != null))
            {
                _service.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForPeripheral"), peripheralId, new global::System.Guid[] {
                                _currentlyAssociated.Id});
            }
        }

        public void SetStatusForPeripheral(Peripheral peripheral, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetStatusForPeripheralById(peripheral.Id, status.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Changes the status in two steps: the clear breaks the old status, then FormAssociation
        /// links childId. For example, with Active linked and a new status Retired, the result is
        /// [Retired].
        /// </summary>
        public void SetStatusForPeripheralById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearStatusForPeripheralById(parentId, nsName, token, useHttps);
            _service.FormAssociation(EnumHelper.GetGuidForEnum("StatusForPeripheral"), parentId, new Guid[] {
                            childId});
        }

        public InventoryRule GetIsInstalledForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsInstalledForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// IsInstalledForPeripheral, IsApplicableForPeripheral and DefaultPackageRuleForPeripheral
        /// all link a peripheral to InventoryRule. Only the key string tells these three
        /// relationships apart, so using the wrong key would read or change a different rule link.
        /// </summary>
        public InventoryRule GetIsInstalledForPeripheralById(global::System.Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] _returnResult = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "IsInstalledForPeripheral", Type.GetType("ElroLia.Peripheral"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
                    if ((_returnResult.Length > 0))
            {
                return _returnResult[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearIsInstalledForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsInstalledForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the rule found under the IsInstalled key. Links under the other two
        /// InventoryRule keys stay untouched.
        /// </summary>
        public void ClearIsInstalledForPeripheralById(global::System.Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
                    InventoryRule _currentlyAssociated = this.GetIsInstalledForPeripheralById(peripheralId, nsName, token, useHttps);
                    if ((_currentlyAssociated != null))
            {
                _service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPeripheral"), peripheralId, new global::System.Guid[] {
                                _currentlyAssociated.Id});
            }
        }

        public void SetIsInstalledForPeripheral(Peripheral peripheral, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsInstalledForPeripheralById(peripheral.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the IsInstalled rule and then links childId under the same key. The IsApplicable
        /// and default package rule links are not affected.
        /// </summary>
        public void SetIsInstalledForPeripheralById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsInstalledForPeripheralById(parentId, nsName, token, useHttps);
            _service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPeripheral"), parentId, new Guid[] {
                            childId});
        }

        public InventoryRule GetIsApplicableForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsApplicableForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same single-valued read as IsInstalled, but under the IsApplicableForPeripheral key. It
        /// returns the first rule, or null when none is linked.
        /// </summary>
        public InventoryRule GetIsApplicableForPeripheralById(global::System.Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] _returnResult = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "IsApplicableForPeripheral", Type.GetType("ElroLia.Peripheral"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
                    if ((_returnResult.Length > 0))
            {
                return _returnResult[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearIsApplicableForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsApplicableForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Read-then-break for the IsApplicable link. No call is made when no rule is linked.
        /// </summary>
        public void ClearIsApplicableForPeripheralById(global::System.Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
                    InventoryRule _currentlyAssociated = this.GetIsApplicableForPeripheralById(peripheralId, nsName, token, useHttps);
                    if ((_currentlyAssociated != null))
            {
                _service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPeripheral"), peripheralId, new global::System.Guid[] {
                                _currentlyAssociated.Id});
            }
        }

        public void SetIsApplicableForPeripheral(Peripheral peripheral, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsApplicableForPeripheralById(peripheral.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the IsApplicable rule: clear first, then form. The peripheral therefore ends
        /// with exactly childId under this key.
        /// </summary>
        public void SetIsApplicableForPeripheralById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsApplicableForPeripheralById(parentId, nsName, token, useHttps);
            _service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPeripheral"), parentId, new Guid[] {
                            childId});
        }

        public InventoryRule[] GetDefaultPackageRuleForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetDefaultPackageRuleForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The default package rule relationship is multi-valued, so all linked InventoryRule
        /// resources are returned as an array.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForPeripheralById(global::System.Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "DefaultPackageRuleForPeripheral", Type.GetType("ElroLia.Peripheral"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
        }

        public void ClearDefaultPackageRuleForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearDefaultPackageRuleForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks every default package rule in one call, using GUIDs built from the resources. It
        /// skips the call when the array is null or empty.
        /// </summary>
        public void ClearDefaultPackageRuleForPeripheralById(global::System.Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
                    InventoryRule[] _currentlyAssociated = this.GetDefaultPackageRuleForPeripheralById(peripheralId, nsName, token, useHttps);
                    if (((_currentlyAssociated != null) 
                        && (_currentlyAssociated.Length > 0)))
            {
                _service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPeripheral"), peripheralId, ServiceHelper.BuildGuidsFromResources(_currentlyAssociated));
            }
        }

        /// <summary>
        /// Turns the given rules into GUIDs and removes only those links.
        /// </summary>
        public void RemoveDefaultPackageRuleForPeripheral(InventoryRule[] defaultPackageRule, Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveDefaultPackageRuleForPeripheralById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the listed rule ids. With rules R1 and R2 linked, passing [R2] leaves R1. A
        /// null or empty array means no BreakAssociation call.
        /// </summary>
        public void RemoveDefaultPackageRuleForPeripheralById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
                    if (((defaultPackageRuleIds != null) 
                        && (defaultPackageRuleIds.Length > 0)))
            {
                _service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPeripheral"), peripheralId, defaultPackageRuleIds);
            }
        }

        public void SetDefaultPackageRuleForPeripheral(Peripheral peripheral, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetDefaultPackageRuleForPeripheralById(peripheral.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears all default package rules before linking childId. With [R1, R2] linked, setting
        /// R3 leaves only [R3].
        /// </summary>
        public void SetDefaultPackageRuleForPeripheralById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService _service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDefaultPackageRuleForPeripheralById(parentId, nsName, token, useHttps);
            _service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPeripheral"), parentId, new Guid[] {
                            childId});
        }

        /// <summary>
        /// Loads PocketPCInventoryPackage resources by id. fetchDataWith lists the data classes to
        /// fetch with each resource and is passed through unchanged. The untyped result is cast to
        /// the typed array.
        /// </summary>
        public PocketPCInventoryPackage[] GetPocketPCInventoryPackageByIds(global::System.Guid[] ids, PocketPCInventoryPackageDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((PocketPCInventoryPackage[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.PocketPCInventoryPackage"), nsName, token, useHttps)));
        }

        /// <summary>
        /// Loads all resources of the PocketPCInventoryPackage type. GetAllResourcesOfType takes
        /// the type before fetchDataWith, which is the reverse of the argument order in
        /// GetResourcesById.
        /// </summary>
        public PocketPCInventoryPackage[] GetAllPocketPCInventoryPackages(PocketPCInventoryPackageDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((PocketPCInventoryPackage[])(ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.PocketPCInventoryPackage"), fetchDataWith, nsName, token, useHttps)));
        }
    }
}
