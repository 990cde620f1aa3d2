namespace ElroLia
{
    /// <summary>
    /// Enumerates six product associations, and SoftwareTypeForSoftwareProduct is 2 because values
    /// count from 0 in declaration order.
    /// </summary>
    public enum SoftwareProductAssociations
    {
        SoftwareComponentForSoftwareProduct,
        VendorForSoftwareProduct,
        SoftwareTypeForSoftwareProduct,
        IsInstalledForSoftwareProduct,
        IsApplicableForSoftwareProduct,
        DefaultPackageRuleForSoftwareProduct,
    }
}
