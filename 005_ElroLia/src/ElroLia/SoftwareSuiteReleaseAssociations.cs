namespace ElroLia
{
    /// <summary>
    /// Enumerates seven suite release associations, numbered 0 to 6.
    /// </summary>
    public enum SoftwareSuiteReleaseAssociations
    {
        ApplicableLocaleForSoftwareSuiteRelease,
        VendorForSoftwareSuiteRelease,
        IsInstalledForSoftwareSuiteRelease,
        IsApplicableForSoftwareSuiteRelease,
        DefaultPackageRuleForSoftwareSuiteRelease,
        /// <summary>
        /// These last two members come after DefaultPackageRuleForSoftwareSuiteRelease, so they
        /// take values 5 and 6.
        /// </summary>
        SoftwareReleaseContainedInSoftwareSuiteRelease,
        SupercededSoftwareSuiteReleaseForSoftwareSuiteRelease,
    }
}
