namespace ElroLia
{
    /// <summary>
    /// Enumerates three installation type associations, valued implicitly 0 through 2 by position.
    /// </summary>
    public enum SoftwareInstallationTypeAssociations
    {
        IsInstalledForSoftwareInstallationType,
        IsApplicableForSoftwareInstallationType,
        DefaultPackageRuleForSoftwareInstallationType,
    }
}
