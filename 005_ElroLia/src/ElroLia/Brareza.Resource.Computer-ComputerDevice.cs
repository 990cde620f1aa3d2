/*
 * Reads and rewrites the links between a computer resource and its related resources (location,
 * tax depreciation, cost centers, catalog item, status, type, print queues and inventory rules)
 * through a ResourceModelService, and loads ComputerDevice resources. Every relationship goes
 * through the same Get, Clear and Set methods; multi-valued relationships also get Remove. Get
 * reads the current children with ServiceHelper.GetAssociatedResourcesForParent. Clear calls Get
 * and breaks whatever it finds. Set calls Clear first and then forms the single new link, so a Set
 * replaces every existing child of that relationship. The relationship name string is used for
 * reading and, through EnumHelper.GetGuidForEnum, for writing, so each group must use the same
 * string in all of its methods.
 */
namespace ElroLia
{
    using global::System;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core.ResourceModelService;
    using JalteZa.Components.Default;
    
    
    public partial class ResourceService
    {
        /// <summary>
        /// Returns the one location linked to the computer, or null when the lookup yields an empty
        /// array. If more than one location is linked, only items[0] is returned and the rest are
        /// ignored.
        /// </summary>
        public ElroLia.Location GetLocationForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Type.GetType with a plain namespace-qualified name searches only the calling
            // assembly and mscorlib, so these type names must resolve from this assembly. The
            // array cast works only if the helper's result really is an ElroLia.Location[] (or an
            // array of a derived type) at runtime.
            ElroLia.Location[] items = ((ElroLia.Location[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "LocationForComputer", Type.GetType("ElroLia.Computer"), Type.GetType("ElroLia.Location"), nsName, token, useHttps)));
            // An empty result means no link and gives null, which Clear uses as its "nothing to
            // break" signal.
            if ((items.Length > 0))
            {
                return items[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Object-taking wrapper that reads computer.Id, so a null computer throws before any
        /// service call is made.
        /// </summary>
        public void ClearLocationForComputer(ElroLia.Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearLocationForComputerById(computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the computer's current location link if one exists, and does nothing otherwise.
        /// It reads the link first because BreakAssociation needs the child id.
        /// </summary>
        public void ClearLocationForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // The lookup gets its own connection from the same nsName, token and useHttps, so it
            // reads the same namespace that rms will write to.
            ElroLia.Location associatedLocation = GetLocationForComputerById(computerId, nsName, token, useHttps);
            // When several locations are linked, this breaks only the first one that Get returned.
            if ((associatedLocation != null))
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForComputer"), computerId, new Guid[] {
                            associatedLocation.Id});
            }
        }

        /// <summary>
        /// Both arguments are dereferenced for their Id, so a null computer or location throws a
        /// NullReferenceException here.
        /// </summary>
        public void SetLocationForComputer(ElroLia.Computer computer, ElroLia.Location location, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetLocationForComputerById(computer.Id, location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the computer's location. Example: if a computer is linked to L1 and this is
        /// called with L2, Clear finds L1 and breaks it, then FormAssociation links L2, and a later
        /// Get returns L2.
        /// </summary>
        public void SetLocationForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear has to run before FormAssociation. In the other order, Clear would fetch the
            // link that was just formed and could break it again.
            ClearLocationForComputerById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("LocationForComputer"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// Wrapper that reads computer.Id and forwards to the id-based lookup.
        /// </summary>
        public ElroLia.DepreciationSchedule GetTaxDepreciationForComputer(ElroLia.Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetTaxDepreciationForComputerById(computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same single-child lookup as for location, over the "TaxDepreciationForComputer"
        /// relationship: items[0] or null when the array is empty.
        /// </summary>
        public ElroLia.DepreciationSchedule GetTaxDepreciationForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ElroLia.DepreciationSchedule[] items = ((ElroLia.DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "TaxDepreciationForComputer", Type.GetType("ElroLia.Computer"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps)));
            if ((items.Length > 0))
            {
                return items[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearTaxDepreciationForComputer(ElroLia.Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearTaxDepreciationForComputerById(computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Looks up the current tax depreciation schedule and breaks only that link. When none is
        /// linked, no write is sent.
        /// </summary>
        public void ClearTaxDepreciationForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ElroLia.DepreciationSchedule associatedDepreciationSchedule = GetTaxDepreciationForComputerById(computerId, nsName, token, useHttps);
            if ((associatedDepreciationSchedule != null))
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForComputer"), computerId, new Guid[] {
                            associatedDepreciationSchedule.Id});
            }
        }

        /// <summary>
        /// Forwards computer.Id and taxDepreciation.Id. A null argument of either kind throws
        /// before any service call.
        /// </summary>
        public void SetTaxDepreciationForComputer(ElroLia.Computer computer, ElroLia.DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetTaxDepreciationForComputerById(computer.Id, taxDepreciation.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears any existing schedule and then links childId, so only the new schedule is left.
        /// The order matches the other Set methods for the same reason.
        /// </summary>
        public void SetTaxDepreciationForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ClearTaxDepreciationForComputerById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForComputer"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// Multi-valued relationship: returns every cost center linked to the computer, not just
        /// the first.
        /// </summary>
        public ElroLia.CostCenter[] GetCostCenterForComputer(ElroLia.Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetCostCenterForComputerById(computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlike the single-valued lookups, this returns the helper's array unchanged, so callers
        /// get whatever it returns, including an empty array.
        /// </summary>
        public ElroLia.CostCenter[] GetCostCenterForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((ElroLia.CostCenter[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "CostCenterForComputer", Type.GetType("ElroLia.Computer"), Type.GetType("ElroLia.CostCenter"), nsName, token, useHttps)));
        }

        public void ClearCostCenterForComputer(ElroLia.Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearCostCenterForComputerById(computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks every cost center link in a single BreakAssociation call.
        /// ServiceHelper.BuildGuidsFromResources turns the fetched resources into the id array.
        /// </summary>
        public void ClearCostCenterForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ElroLia.CostCenter[] associatedCostCenter = GetCostCenterForComputerById(computerId, nsName, token, useHttps);
            // Both the null check and the length check skip the service write when there is
            // nothing to break.
            if (((associatedCostCenter != null) 
                        && (associatedCostCenter.Length > 0)))
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForComputer"), computerId, ServiceHelper.BuildGuidsFromResources(associatedCostCenter));
            }
        }

        /// <summary>
        /// Removes only the given cost centers and leaves other links in place. Example: with [A,
        /// B] linked, removing [A] leaves [B].
        /// </summary>
        public void RemoveCostCenterForComputer(ElroLia.CostCenter[] costCenter, ElroLia.Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveCostCenterForComputerById(ServiceHelper.BuildGuidsFromResources(costCenter), computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The ResourceModelService is obtained before the guard, so a null or empty id array still
        /// costs a service lookup but sends no BreakAssociation.
        /// </summary>
        public void RemoveCostCenterForComputerById(global::System.Guid[] costCenterIds, global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // The guard makes null and zero-length id arrays a no-op instead of an empty break
            // request.
            if (((costCenterIds != null) 
                        && (costCenterIds.Length > 0)))
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForComputer"), computerId, costCenterIds);
            }
        }

        /// <summary>
        /// Despite the plural relationship, this takes a single cost center and replaces the whole
        /// set with it.
        /// </summary>
        public void SetCostCenterForComputer(ElroLia.Computer computer, ElroLia.CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetCostCenterForComputerById(computer.Id, costCenter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Example: with cost centers [A, B] linked, Set with C breaks A and B through Clear and
        /// then links C, so Get returns [C]. To add a cost center without dropping the others, this
        /// method can't be used.
        /// </summary>
        public void SetCostCenterForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear before Form, as in the single-valued Set methods. Reversing the order would
            // let Clear remove C as well.
            ClearCostCenterForComputerById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForComputer"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// Wrapper that forwards computer.Id to the catalog item lookup.
        /// </summary>
        public ElroLia.FixedAssetCatalogItem GetAssociatedCatalogItemForComputer(ElroLia.Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetAssociatedCatalogItemForComputerById(computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Single-child lookup over "AssociatedCatalogItemForComputer": returns the first
        /// FixedAssetCatalogItem, or null when none is linked.
        /// </summary>
        public ElroLia.FixedAssetCatalogItem GetAssociatedCatalogItemForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ElroLia.FixedAssetCatalogItem[] items = ((ElroLia.FixedAssetCatalogItem[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "AssociatedCatalogItemForComputer", Type.GetType("ElroLia.Computer"), Type.GetType("ElroLia.FixedAssetCatalogItem"), nsName, token, useHttps)));
            if ((items.Length > 0))
            {
                return items[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearAssociatedCatalogItemForComputer(ElroLia.Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearAssociatedCatalogItemForComputerById(computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the link to the catalog item that Get returns. No write is made when Get returns
        /// null.
        /// </summary>
        public void ClearAssociatedCatalogItemForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ElroLia.FixedAssetCatalogItem associatedFixedAssetCatalogItem = GetAssociatedCatalogItemForComputerById(computerId, nsName, token, useHttps);
            if ((associatedFixedAssetCatalogItem != null))
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForComputer"), computerId, new Guid[] {
                            associatedFixedAssetCatalogItem.Id});
            }
        }

        public void SetAssociatedCatalogItemForComputer(ElroLia.Computer computer, ElroLia.FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetAssociatedCatalogItemForComputerById(computer.Id, associatedCatalogItem.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the existing catalog item link and then forms the new one, so the computer ends
        /// up pointing at childId for this relationship.
        /// </summary>
        public void SetAssociatedCatalogItemForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ClearAssociatedCatalogItemForComputerById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForComputer"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// Wrapper that forwards computer.Id to the status lookup.
        /// </summary>
        public ElroLia.FixedAssetStatusResourceType GetStatusForComputer(ElroLia.Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetStatusForComputerById(computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Single-child lookup over "StatusForComputer", typed as FixedAssetStatusResourceType:
        /// items[0], or null if empty.
        /// </summary>
        public ElroLia.FixedAssetStatusResourceType GetStatusForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ElroLia.FixedAssetStatusResourceType[] items = ((ElroLia.FixedAssetStatusResourceType[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "StatusForComputer", Type.GetType("ElroLia.Computer"), Type.GetType("ElroLia.FixedAssetStatusResourceType"), nsName, token, useHttps)));
            if ((items.Length > 0))
            {
                return items[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearStatusForComputer(ElroLia.Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearStatusForComputerById(computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the current status and breaks that one link. A computer with no status is left
        /// unchanged.
        /// </summary>
        public void ClearStatusForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ElroLia.FixedAssetStatusResourceType associatedFixedAssetStatusResourceType = GetStatusForComputerById(computerId, nsName, token, useHttps);
            if ((associatedFixedAssetStatusResourceType != null))
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForComputer"), computerId, new Guid[] {
                            associatedFixedAssetStatusResourceType.Id});
            }
        }

        public void SetStatusForComputer(ElroLia.Computer computer, ElroLia.FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetStatusForComputerById(computer.Id, status.Id, nsName, token, useHttps);
        }

        public void SetStatusForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ClearStatusForComputerById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("StatusForComputer"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// Wrapper that forwards computer.Id to the ComputerType lookup.
        /// </summary>
        public ElroLia.ComputerType GetTypeForComputer(ElroLia.Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetTypeForComputerById(computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Single-child lookup over "TypeForComputer": the first ComputerType, or null when the
        /// array is empty.
        /// </summary>
        public ElroLia.ComputerType GetTypeForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ElroLia.ComputerType[] items = ((ElroLia.ComputerType[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "TypeForComputer", Type.GetType("ElroLia.Computer"), Type.GetType("ElroLia.ComputerType"), nsName, token, useHttps)));
            if ((items.Length > 0))
            {
                return items[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearTypeForComputer(ElroLia.Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearTypeForComputerById(computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the current type link if Get finds one. Only the first linked type is broken.
        /// </summary>
        public void ClearTypeForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ElroLia.ComputerType associatedComputerType = GetTypeForComputerById(computerId, nsName, token, useHttps);
            if ((associatedComputerType != null))
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("TypeForComputer"), computerId, new Guid[] {
                            associatedComputerType.Id});
            }
        }

        public void SetTypeForComputer(ElroLia.Computer computer, ElroLia.ComputerType type, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetTypeForComputerById(computer.Id, type.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the computer's type: Clear removes the old link, then FormAssociation links
        /// childId.
        /// </summary>
        public void SetTypeForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ClearTypeForComputerById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("TypeForComputer"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// Multi-valued relationship: returns all print queues linked to the computer.
        /// </summary>
        public ElroLia.PrintQueue[] GetPrintQueuesForComputer(ElroLia.Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetPrintQueuesForComputerById(computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the helper's array as is, without picking a first element or turning an empty
        /// result into null.
        /// </summary>
        public ElroLia.PrintQueue[] GetPrintQueuesForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((ElroLia.PrintQueue[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "PrintQueuesForComputer", Type.GetType("ElroLia.Computer"), Type.GetType("ElroLia.PrintQueue"), nsName, token, useHttps)));
        }

        public void ClearPrintQueuesForComputer(ElroLia.Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearPrintQueuesForComputerById(computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gathers every linked print queue and breaks all of them in one call. It is skipped when
        /// the lookup returns null or an empty array.
        /// </summary>
        public void ClearPrintQueuesForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ElroLia.PrintQueue[] associatedPrintQueue = GetPrintQueuesForComputerById(computerId, nsName, token, useHttps);
            if (((associatedPrintQueue != null) 
                        && (associatedPrintQueue.Length > 0)))
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("PrintQueuesForComputer"), computerId, ServiceHelper.BuildGuidsFromResources(associatedPrintQueue));
            }
        }

        /// <summary>
        /// Removes only the listed print queues. Their ids are built by
        /// ServiceHelper.BuildGuidsFromResources, and other links stay in place.
        /// </summary>
        public void RemovePrintQueuesForComputer(ElroLia.PrintQueue[] printQueues, ElroLia.Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemovePrintQueuesForComputerById(ServiceHelper.BuildGuidsFromResources(printQueues), computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same guard as the cost center Remove: a null or empty id array makes no BreakAssociation
        /// call, although the service is still obtained first.
        /// </summary>
        public void RemovePrintQueuesForComputerById(global::System.Guid[] printQueuesIds, global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            if (((printQueuesIds != null) 
                        && (printQueuesIds.Length > 0)))
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("PrintQueuesForComputer"), computerId, printQueuesIds);
            }
        }

        /// <summary>
        /// Takes a single PrintQueue even though the parameter name is plural, and replaces every
        /// existing print queue link with it.
        /// </summary>
        public void SetPrintQueuesForComputer(ElroLia.Computer computer, ElroLia.PrintQueue printQueues, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetPrintQueuesForComputerById(computer.Id, printQueues.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Example: with queues [Q1, Q2] linked, Set with Q3 breaks Q1 and Q2 through Clear and
        /// then forms Q3, so Get returns [Q3].
        /// </summary>
        public void SetPrintQueuesForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ClearPrintQueuesForComputerById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("PrintQueuesForComputer"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// Wrapper that forwards computer.Id to the "IsInstalledForComputer" lookup.
        /// </summary>
        public ElroLia.InventoryRule GetIsInstalledForComputer(ElroLia.Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForComputerById(computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first InventoryRule under "IsInstalledForComputer", or null. This is a
        /// separate relationship from IsApplicable and DefaultPackageRule even though all three
        /// return InventoryRule.
        /// </summary>
        public ElroLia.InventoryRule GetIsInstalledForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ElroLia.InventoryRule[] items = ((ElroLia.InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "IsInstalledForComputer", Type.GetType("ElroLia.Computer"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
            if ((items.Length > 0))
            {
                return items[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearIsInstalledForComputer(ElroLia.Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForComputerById(computer.Id, nsName, token, useHttps);
        }

        public void ClearIsInstalledForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ElroLia.InventoryRule associatedInventoryRule = GetIsInstalledForComputerById(computerId, nsName, token, useHttps);
            if ((associatedInventoryRule != null))
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForComputer"), computerId, new Guid[] {
                            associatedInventoryRule.Id});
            }
        }

        public void SetIsInstalledForComputer(ElroLia.Computer computer, ElroLia.InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForComputerById(computer.Id, isInstalled.Id, nsName, token, useHttps);
        }

        public void SetIsInstalledForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsInstalledForComputerById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForComputer"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// Wrapper that forwards computer.Id to the "IsApplicableForComputer" lookup.
        /// </summary>
        public ElroLia.InventoryRule GetIsApplicableForComputer(ElroLia.Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForComputerById(computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same InventoryRule type as IsInstalled, but the relationship name differs, so these
        /// links are read and written separately from the IsInstalled ones.
        /// </summary>
        public ElroLia.InventoryRule GetIsApplicableForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ElroLia.InventoryRule[] items = ((ElroLia.InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "IsApplicableForComputer", Type.GetType("ElroLia.Computer"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
            if ((items.Length > 0))
            {
                return items[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearIsApplicableForComputer(ElroLia.Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForComputerById(computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the IsApplicable link. Clearing here leaves IsInstalled and
        /// DefaultPackageRule links as they are.
        /// </summary>
        public void ClearIsApplicableForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ElroLia.InventoryRule associatedInventoryRule = GetIsApplicableForComputerById(computerId, nsName, token, useHttps);
            if ((associatedInventoryRule != null))
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForComputer"), computerId, new Guid[] {
                            associatedInventoryRule.Id});
            }
        }

        public void SetIsApplicableForComputer(ElroLia.Computer computer, ElroLia.InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForComputerById(computer.Id, isApplicable.Id, nsName, token, useHttps);
        }

        public void SetIsApplicableForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsApplicableForComputerById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForComputer"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// Multi-valued relationship: returns every InventoryRule linked as a default package rule.
        /// </summary>
        public ElroLia.InventoryRule[] GetDefaultPackageRuleForComputer(ElroLia.Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackageRuleForComputerById(computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the helper's array directly, so an empty array (not null) is the usual "none
        /// linked" result as far as this code is concerned.
        /// </summary>
        public ElroLia.InventoryRule[] GetDefaultPackageRuleForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((ElroLia.InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(computerId, "DefaultPackageRuleForComputer", Type.GetType("ElroLia.Computer"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
        }

        public void ClearDefaultPackageRuleForComputer(ElroLia.Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackageRuleForComputerById(computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks all default package rule links in one request. Null and empty lookups are
        /// skipped.
        /// </summary>
        public void ClearDefaultPackageRuleForComputerById(global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ElroLia.InventoryRule[] associatedInventoryRule = GetDefaultPackageRuleForComputerById(computerId, nsName, token, useHttps);
            if (((associatedInventoryRule != null) 
                        && (associatedInventoryRule.Length > 0)))
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputer"), computerId, ServiceHelper.BuildGuidsFromResources(associatedInventoryRule));
            }
        }

        /// <summary>
        /// Removes only the given rules, converted to ids by ServiceHelper.BuildGuidsFromResources,
        /// and keeps the other default package rule links.
        /// </summary>
        public void RemoveDefaultPackageRuleForComputer(ElroLia.InventoryRule[] defaultPackageRule, ElroLia.Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveDefaultPackageRuleForComputerById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), computer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The guard turns a null or zero-length id array into a no-op for the write. GetService
        /// still runs before the check.
        /// </summary>
        public void RemoveDefaultPackageRuleForComputerById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid computerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            if (((defaultPackageRuleIds != null) 
                        && (defaultPackageRuleIds.Length > 0)))
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputer"), computerId, defaultPackageRuleIds);
            }
        }

        /// <summary>
        /// Takes one rule and replaces the whole default package rule set with it. Reading
        /// computer.Id and defaultPackageRule.Id throws if either argument is null.
        /// </summary>
        public void SetDefaultPackageRuleForComputer(ElroLia.Computer computer, ElroLia.InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackageRuleForComputerById(computer.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear breaks every current default package rule before childId is linked, so afterwards
        /// only childId is linked under this relationship.
        /// </summary>
        public void SetDefaultPackageRuleForComputerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ClearDefaultPackageRuleForComputerById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputer"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// Loads ComputerDevice resources for the given ids. fetchDataWith is passed straight to
        /// the helper to choose which ComputerDeviceDataClasses are filled in.
        /// </summary>
        public ElroLia.ComputerDevice[] GetComputerDeviceByIds(global::System.Guid[] ids, ElroLia.ComputerDeviceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The array cast needs the helper to return a ComputerDevice[] (or an array of a
            // derived type) at runtime. Otherwise it throws InvalidCastException.
            return ((ElroLia.ComputerDevice[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.ComputerDevice"), nsName, token, useHttps)));
        }

        /// <summary>
        /// Loads every ComputerDevice in the namespace. Note that the type and fetchDataWith
        /// arguments are in a different order from GetResourcesById.
        /// </summary>
        public ElroLia.ComputerDevice[] GetAllComputerDevices(ElroLia.ComputerDeviceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Type.GetType("ElroLia.ComputerDevice") must resolve from this assembly for the
            // helper to know which resource type to enumerate.
            return ((ElroLia.ComputerDevice[])(ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.ComputerDevice"), fetchDataWith, nsName, token, useHttps)));
        }
    }
}
