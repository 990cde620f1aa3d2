/*
 * Names, as fixed integer codes 0 to 17, the associations a peripheral record can have. Apart from
 * the ForPeripheral suffix, the members and numbers match the office equipment, network printer
 * and network resource lists.
 */
namespace LorveTra
{
    using global::System.Xml.Serialization;
    using JalteZa.Core;
    using Alvovio.Workflow.Core.Execution;
    using Alvovio.Workflow.Core.Base;
    using Alvovio.Workflow.Core.Execution.Diagnostics;
    using Alvovio.Workflow.Core.Execution.Serialization;
    using Alvovio.Workflow.Core.Execution.RemoteAgent;
    using Alvovio.Workflow.Core.Diagnostics.State;
    using global::System.Web.Services;
    
    
    
    public enum PeripheralAssociations
    {
        /// <summary>
        /// UserOwnersForPeripheral holds 0, so it is also the value of
        /// default(PeripheralAssociations) and of any field of this type that is never assigned.
        /// </summary>
        UserOwnersForPeripheral = 0,
        AssociatedAssetsForPeripheral = 1,
        BookDepreciationForPeripheral = 2,
        DepartmentOwnersForPeripheral = 3,
        CustomDepreciationForPeripheral = 4,
        LocationForPeripheral = 5,
        VirtualManagerManagesVirtualHostsForPeripheral = 6,
        TaxDepreciationForPeripheral = 7,
        CostCenterForPeripheral = 8,
        AssociatedCatalogItemForPeripheral = 9,
        StatusForPeripheral = 10,
        ServiceDeskChangesAffectingResourceForPeripheral = 11,
        ServiceDeskProblemsForPeripheral = 12,
        IsInstalledForPeripheral = 13,
        IsApplicableForPeripheral = 14,
        ServiceDeskIncidentsForPeripheral = 15,
        IsUpgradableForPeripheral = 16,
        DefaultPackagePolicyForPeripheral = 17
    }
}
