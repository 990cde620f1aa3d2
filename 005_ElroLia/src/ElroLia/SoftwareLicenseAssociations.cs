namespace ElroLia
{
    /// <summary>
    /// Enumerates six license associations, where SoftwarePurchasesForSoftwareLicense is 0 and
    /// DefaultPackageRuleForSoftwareLicense is 5 by position.
    /// </summary>
    public enum SoftwareLicenseAssociations
    {
        SoftwarePurchasesForSoftwareLicense,
        LocationForSoftwareLicense,
        AssignedUserForSoftwareLicense,
        IsInstalledForSoftwareLicense,
        IsApplicableForSoftwareLicense,
        DefaultPackageRuleForSoftwareLicense,
    }
}
