namespace ElroLia
{
    /// <summary>
    /// Enumerates six Unix license associations, numbered implicitly 0 through 5 in declaration
    /// order.
    /// </summary>
    public enum UnixLicenseAssociations
    {
        SoftwarePurchasesForUnixLicense,
        LocationForUnixLicense,
        AssignedUserForUnixLicense,
        IsInstalledForUnixLicense,
        IsApplicableForUnixLicense,
        DefaultPackageRuleForUnixLicense,
    }
}
