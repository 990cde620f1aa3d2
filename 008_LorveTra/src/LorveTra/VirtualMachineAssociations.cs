/*
 * Twenty-four association names for a virtual machine, numbered 0 to 23 in declaration order.
 */
namespace LorveTra
{
    public enum VirtualMachineAssociations
    {
        /// <summary>
        /// The first eleven members, 0 to 10, appear in the same order as the first eleven of
        /// UPSAssociations, so each such pair shares a value, for example both Location entries are
        /// 5.
        /// </summary>
        UserOwnersForVirtualMachine,
        AssociatedAssetsForVirtualMachine,
        BookDepreciationForVirtualMachine,
        DepartmentOwnersForVirtualMachine,
        CustomDepreciationForVirtualMachine,
        LocationForVirtualMachine,
        VirtualManagerManagesVirtualHostsForVirtualMachine,
        TaxDepreciationForVirtualMachine,
        CostCenterForVirtualMachine,
        AssociatedCatalogItemForVirtualMachine,
        StatusForVirtualMachine,
        TypeForVirtualMachine,
        HostsVirtualMachinesForVirtualMachine,
        BayComputerForVirtualMachine,
        PrintQueuesForVirtualMachine,
        SiteForVirtualMachine,
        WorkflowInstalledServerForVirtualMachine,
        /// <summary>
        /// The seven shared entries start here at 17, not at 11 as in UPSAssociations, so their
        /// numbers differ between the two enums; DefaultPackagePolicyForVirtualMachine ends up at
        /// 23.
        /// </summary>
        ServiceDeskChangesAffectingResourceForVirtualMachine,
        ServiceDeskProblemsForVirtualMachine,
        IsInstalledForVirtualMachine,
        IsApplicableForVirtualMachine,
        ServiceDeskIncidentsForVirtualMachine,
        IsUpgradableForVirtualMachine,
        DefaultPackagePolicyForVirtualMachine
    }
}
