namespace ElroLia
{
    /// <summary>
    /// Enumerates sixteen virtual machine associations, numbered implicitly 0 to 15 in declaration
    /// order.
    /// </summary>
    public enum VirtualMachineAssociations
    {
        UserOwnersForVirtualMachine,
        AssociatedAssetsForVirtualMachine,
        BookDepreciationForVirtualMachine,
        DepartmentOwnersForVirtualMachine,
        CustomDepreciationForVirtualMachine,
        DepartmentForVirtualMachine,
        LocationForVirtualMachine,
        TaxDepreciationForVirtualMachine,
        CostCenterForVirtualMachine,
        AssociatedCatalogItemForVirtualMachine,
        StatusForVirtualMachine,
        /// <summary>
        /// TypeForVirtualMachine and PrintQueuesForVirtualMachine take 11 and 12, which pushes the
        /// last three members to 13, 14 and 15.
        /// </summary>
        TypeForVirtualMachine,
        PrintQueuesForVirtualMachine,
        IsInstalledForVirtualMachine,
        IsApplicableForVirtualMachine,
        DefaultPackageRuleForVirtualMachine,
    }
}
