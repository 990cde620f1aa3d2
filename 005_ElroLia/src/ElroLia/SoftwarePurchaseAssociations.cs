namespace ElroLia
{
    /// <summary>
    /// Enumerates twelve purchase associations, numbered implicitly 0 to 11 by position.
    /// </summary>
    public enum SoftwarePurchaseAssociations
    {
        CustomDepreciationForSoftwarePurchase,
        InstalledLocationForSoftwarePurchase,
        UserForSoftwarePurchase,
        BookDepreciationForSoftwarePurchase,
        TaxDepreciationForSoftwarePurchase,
        UpgradedLicenseContractForSoftwarePurchase,
        DepartmentForSoftwarePurchase,
        AssociatedCatalogItemForSoftwarePurchase,
        CostCenterSoftwarePurchaseForSoftwarePurchase,
        /// <summary>
        /// The three members from here on sit at 9, 10 and 11, and adding a member above them would
        /// renumber all three.
        /// </summary>
        IsInstalledForSoftwarePurchase,
        IsApplicableForSoftwarePurchase,
        DefaultPackageRuleForSoftwarePurchase,
    }
}
