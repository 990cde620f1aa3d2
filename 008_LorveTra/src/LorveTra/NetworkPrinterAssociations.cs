/*
 * Names each association a network printer record can have as a fixed integer code, so a caller
 * picks one by member name instead of by raw number.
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
    /// The values are written out explicitly and run from 0 to 17 with no gaps. Moving a line does
    /// not change its number. Changing a number makes any integer already held for this enum decode
    /// to a different member.
    /// </summary>
    public enum NetworkPrinterAssociations
    {
        UserOwnersForNetworkPrinter = 0,
        AssociatedAssetsForNetworkPrinter = 1,
        BookDepreciationForNetworkPrinter = 2,
        DepartmentOwnersForNetworkPrinter = 3,
        CustomDepreciationForNetworkPrinter = 4,
        LocationForNetworkPrinter = 5,
        VirtualManagerManagesVirtualHostsForNetworkPrinter = 6,
        TaxDepreciationForNetworkPrinter = 7,
        CostCenterForNetworkPrinter = 8,
        AssociatedCatalogItemForNetworkPrinter = 9,
        StatusForNetworkPrinter = 10,
        ServiceDeskChangesAffectingResourceForNetworkPrinter = 11,
        ServiceDeskProblemsForNetworkPrinter = 12,
        /// <summary>
        /// The run from ServiceDeskChangesAffectingResource at 11 to DefaultPackagePolicy at 17
        /// holds the seven members that appear, in this order, in every association list here.
        /// </summary>
        IsInstalledForNetworkPrinter = 13,
        IsApplicableForNetworkPrinter = 14,
        ServiceDeskIncidentsForNetworkPrinter = 15,
        IsUpgradableForNetworkPrinter = 16,
        DefaultPackagePolicyForNetworkPrinter = 17
    }
}
