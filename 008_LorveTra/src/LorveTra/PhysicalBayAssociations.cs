/*
 * Names, as fixed integer codes 0 to 19, the associations a physical bay record can have. It holds
 * the asset associations shared with other hardware lists, an enclosure bay link, the shared
 * service desk, install state and package policy members, and a rack enclosure link.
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
    
    
    
    public enum PhysicalBayAssociations
    {
        UserOwnersForPhysicalBay = 0,
        AssociatedAssetsForPhysicalBay = 1,
        BookDepreciationForPhysicalBay = 2,
        DepartmentOwnersForPhysicalBay = 3,
        CustomDepreciationForPhysicalBay = 4,
        LocationForPhysicalBay = 5,
        VirtualManagerManagesVirtualHostsForPhysicalBay = 6,
        TaxDepreciationForPhysicalBay = 7,
        CostCenterForPhysicalBay = 8,
        AssociatedCatalogItemForPhysicalBay = 9,
        StatusForPhysicalBay = 10,
        /// <summary>
        /// EnclosureBayForPhysicalBay at 11 moves the shared block up by one, so
        /// DefaultPackagePolicy is 18 here.
        /// </summary>
        EnclosureBayForPhysicalBay = 11,
        ServiceDeskChangesAffectingResourceForPhysicalBay = 12,
        ServiceDeskProblemsForPhysicalBay = 13,
        IsInstalledForPhysicalBay = 14,
        IsApplicableForPhysicalBay = 15,
        ServiceDeskIncidentsForPhysicalBay = 16,
        IsUpgradableForPhysicalBay = 17,
        DefaultPackagePolicyForPhysicalBay = 18,
        /// <summary>
        /// RackEnclosure comes after the shared block rather than beside EnclosureBay, so it has
        /// the highest value, 19.
        /// </summary>
        RackEnclosureForPhysicalBay = 19
    }
}
