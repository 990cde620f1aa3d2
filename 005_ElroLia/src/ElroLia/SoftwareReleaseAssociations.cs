namespace ElroLia
{
    /// <summary>
    /// Enumerates five release associations, valued 0 through 4 from
    /// ApplicableLocaleForSoftwareRelease onward.
    /// </summary>
    public enum SoftwareReleaseAssociations
    {
        ApplicableLocaleForSoftwareRelease,
        VendorForSoftwareRelease,
        IsInstalledForSoftwareRelease,
        IsApplicableForSoftwareRelease,
        DefaultPackageRuleForSoftwareRelease,
    }
}
