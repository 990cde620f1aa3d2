namespace ElroLia
{
    /// <summary>
    /// Enumerates fifteen UPS associations, numbered implicitly 0 to 14.
    /// </summary>
    public enum UPSAssociations
    {
        UserOwnersForUPS,
        AssociatedAssetsForUPS,
        BookDepreciationForUPS,
        DepartmentOwnersForUPS,
        CustomDepreciationForUPS,
        DepartmentForUPS,
        LocationForUPS,
        TaxDepreciationForUPS,
        CostCenterForUPS,
        AssociatedCatalogItemForUPS,
        StatusForUPS,
        IsInstalledForUPS,
        IsApplicableForUPS,
        DefaultPackageRuleForUPS,
        /// <summary>
        /// NetworkResourceForUPS follows DefaultPackageRuleForUPS, so its implicit value is 14.
        /// </summary>
        NetworkResourceForUPS,
    }
}
