namespace ElroLia
{
    /// <summary>
    /// Enumerates five installation file associations whose values count from 0 by position, so
    /// reordering them changes the number of each moved member.
    /// </summary>
    public enum SoftwareInstallationFileAssociations
    {
        SoftwareInstallationTypeForSoftwareInstallationFile,
        SoftwareComponentInstalledBySoftwareInstallationFile,
        IsInstalledForSoftwareInstallationFile,
        IsApplicableForSoftwareInstallationFile,
        DefaultPackageRuleForSoftwareInstallationFile,
    }
}
