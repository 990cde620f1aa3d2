/*
 * Names, as fixed integer codes 0 to 17, the associations an office equipment record can have.
 * Apart from the suffix, the order and numbers match the network printer and peripheral
 * association lists.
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
    
    
    
    public enum OfficeEquipmentAssociations
    {
        /// <summary>
        /// Members 0 to 10 cover owners, associated assets, depreciation, location, virtual host
        /// management, cost center, catalog item and status. Members 11 to 17 are the service desk,
        /// install state and package policy entries.
        /// </summary>
        UserOwnersForOfficeEquipment = 0,
        AssociatedAssetsForOfficeEquipment = 1,
        BookDepreciationForOfficeEquipment = 2,
        DepartmentOwnersForOfficeEquipment = 3,
        CustomDepreciationForOfficeEquipment = 4,
        LocationForOfficeEquipment = 5,
        VirtualManagerManagesVirtualHostsForOfficeEquipment = 6,
        TaxDepreciationForOfficeEquipment = 7,
        CostCenterForOfficeEquipment = 8,
        AssociatedCatalogItemForOfficeEquipment = 9,
        StatusForOfficeEquipment = 10,
        ServiceDeskChangesAffectingResourceForOfficeEquipment = 11,
        ServiceDeskProblemsForOfficeEquipment = 12,
        IsInstalledForOfficeEquipment = 13,
        IsApplicableForOfficeEquipment = 14,
        ServiceDeskIncidentsForOfficeEquipment = 15,
        IsUpgradableForOfficeEquipment = 16,
        DefaultPackagePolicyForOfficeEquipment = 17
    }
}
