namespace ElroLia
{
    /// <summary>
    /// Enumerates three installation option associations, numbered 0, 1 and 2 in declaration order.
    /// </summary>
    public enum SoftwareInstallationOptionAssociations
    {
        IsInstalledForSoftwareInstallationOption,
        IsApplicableForSoftwareInstallationOption,
        DefaultPackageRuleForSoftwareInstallationOption,
    }
}
