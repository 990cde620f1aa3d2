/*
 * Names, as fixed integer codes 0 to 18, the associations an OOB management device record can
 * have. The list holds the asset associations shared with the printer and resource lists, a
 * computer management link, and the seven shared service desk, install state and package policy
 * members.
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
    
    
    
    public enum OOBManagementDeviceAssociations
    {
        UserOwnersForOOBManagementDevice = 0,
        AssociatedAssetsForOOBManagementDevice = 1,
        BookDepreciationForOOBManagementDevice = 2,
        DepartmentOwnersForOOBManagementDevice = 3,
        CustomDepreciationForOOBManagementDevice = 4,
        LocationForOOBManagementDevice = 5,
        VirtualManagerManagesVirtualHostsForOOBManagementDevice = 6,
        TaxDepreciationForOOBManagementDevice = 7,
        CostCenterForOOBManagementDevice = 8,
        AssociatedCatalogItemForOOBManagementDevice = 9,
        StatusForOOBManagementDevice = 10,
        /// <summary>
        /// ManagesComputersForOOBManagementDevice is the one entry missing from the network printer
        /// and network resource lists. Placing it at 11 leaves StatusForOOBManagementDevice at 10
        /// but moves every later member up by one, so DefaultPackagePolicy is 18 here rather than
        /// 17.
        /// </summary>
        ManagesComputersForOOBManagementDevice = 11,
        ServiceDeskChangesAffectingResourceForOOBManagementDevice = 12,
        ServiceDeskProblemsForOOBManagementDevice = 13,
        IsInstalledForOOBManagementDevice = 14,
        IsApplicableForOOBManagementDevice = 15,
        ServiceDeskIncidentsForOOBManagementDevice = 16,
        IsUpgradableForOOBManagementDevice = 17,
        DefaultPackagePolicyForOOBManagementDevice = 18
    }
}
