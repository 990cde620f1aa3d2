/*
 * Names, as fixed integer codes, the associations a network resource record can have. Each name
 * ends in ForNetworkResource, and the members come in the same order and carry the same numbers as
 * the network printer association list.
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
    
    
    
    /// <summary>
    /// Because only the suffix differs, a number lands on the member with the same stem in both
    /// lists. For example, 10 is StatusForNetworkResource here and StatusForNetworkPrinter in the
    /// printer enum.
    /// </summary>
    public enum NetworkResourceAssociations
    {
        UserOwnersForNetworkResource = 0,
        AssociatedAssetsForNetworkResource = 1,
        BookDepreciationForNetworkResource = 2,
        DepartmentOwnersForNetworkResource = 3,
        CustomDepreciationForNetworkResource = 4,
        LocationForNetworkResource = 5,
        VirtualManagerManagesVirtualHostsForNetworkResource = 6,
        TaxDepreciationForNetworkResource = 7,
        CostCenterForNetworkResource = 8,
        AssociatedCatalogItemForNetworkResource = 9,
        StatusForNetworkResource = 10,
        ServiceDeskChangesAffectingResourceForNetworkResource = 11,
        ServiceDeskProblemsForNetworkResource = 12,
        IsInstalledForNetworkResource = 13,
        IsApplicableForNetworkResource = 14,
        ServiceDeskIncidentsForNetworkResource = 15,
        IsUpgradableForNetworkResource = 16,
        DefaultPackagePolicyForNetworkResource = 17
    }
}
