/*
 * Names, as fixed integer codes 0 to 19, the associations a physical enclosure record can have.
 * Apart from the ForPhysicalEnclosure suffix, the members and numbers match
 * PhysicalBayAssociations.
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
    
    
    
    public enum PhysicalEnclosureAssociations
    {
        UserOwnersForPhysicalEnclosure = 0,
        AssociatedAssetsForPhysicalEnclosure = 1,
        BookDepreciationForPhysicalEnclosure = 2,
        DepartmentOwnersForPhysicalEnclosure = 3,
        CustomDepreciationForPhysicalEnclosure = 4,
        LocationForPhysicalEnclosure = 5,
        VirtualManagerManagesVirtualHostsForPhysicalEnclosure = 6,
        TaxDepreciationForPhysicalEnclosure = 7,
        CostCenterForPhysicalEnclosure = 8,
        AssociatedCatalogItemForPhysicalEnclosure = 9,
        StatusForPhysicalEnclosure = 10,
        /// <summary>
        /// EnclosureBay placed here, before the shared block, is what puts
        /// ServiceDeskChangesAffectingResource at 12 rather than 11 as in the rack list.
        /// </summary>
        EnclosureBayForPhysicalEnclosure = 11,
        ServiceDeskChangesAffectingResourceForPhysicalEnclosure = 12,
        ServiceDeskProblemsForPhysicalEnclosure = 13,
        IsInstalledForPhysicalEnclosure = 14,
        IsApplicableForPhysicalEnclosure = 15,
        ServiceDeskIncidentsForPhysicalEnclosure = 16,
        IsUpgradableForPhysicalEnclosure = 17,
        DefaultPackagePolicyForPhysicalEnclosure = 18,
        /// <summary>
        /// RackEnclosure is last at 19, so a member appended after it would not shift any existing
        /// value.
        /// </summary>
        RackEnclosureForPhysicalEnclosure = 19
    }
}
