/*
 * Names, as fixed integer codes 0 to 18, the associations a physical rack record can have. It
 * holds the eighteen members of the network printer list, numbered alike, plus a rack enclosure
 * link at the end.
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
    
    
    
    public enum PhysicalRackAssociations
    {
        UserOwnersForPhysicalRack = 0,
        AssociatedAssetsForPhysicalRack = 1,
        BookDepreciationForPhysicalRack = 2,
        DepartmentOwnersForPhysicalRack = 3,
        CustomDepreciationForPhysicalRack = 4,
        LocationForPhysicalRack = 5,
        VirtualManagerManagesVirtualHostsForPhysicalRack = 6,
        TaxDepreciationForPhysicalRack = 7,
        CostCenterForPhysicalRack = 8,
        AssociatedCatalogItemForPhysicalRack = 9,
        StatusForPhysicalRack = 10,
        ServiceDeskChangesAffectingResourceForPhysicalRack = 11,
        ServiceDeskProblemsForPhysicalRack = 12,
        IsInstalledForPhysicalRack = 13,
        IsApplicableForPhysicalRack = 14,
        ServiceDeskIncidentsForPhysicalRack = 15,
        IsUpgradableForPhysicalRack = 16,
        DefaultPackagePolicyForPhysicalRack = 17,
        /// <summary>
        /// With no enclosure bay member, the shared block keeps 11 to 17 as in the printer list.
        /// RackEnclosure takes 18 here, rather than the 19 it has in the bay and enclosure lists.
        /// </summary>
        RackEnclosureForPhysicalRack = 18
    }
}
