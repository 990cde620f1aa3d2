namespace ElroLia
{
    /// <summary>
    /// Enumerates four package associations, with
    /// SoftwareInstallationFileContainedInSoftwarePackage first at value 0.
    /// </summary>
    public enum SoftwarePackageAssociations
    {
        SoftwareInstallationFileContainedInSoftwarePackage,
        IsInstalledForSoftwarePackage,
        IsApplicableForSoftwarePackage,
        DefaultPackageRuleForSoftwarePackage,
    }
}
