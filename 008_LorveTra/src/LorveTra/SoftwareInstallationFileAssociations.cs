/*
 * Eight association names for a software installation file, numbered 0 to 7;
 * SoftwareInstallationTypeForSoftwareInstallationFile comes first, so it is 0 and the default.
 */
namespace LorveTra
{
    public enum SoftwareInstallationFileAssociations
    {
        SoftwareInstallationTypeForSoftwareInstallationFile,
        ServiceDeskChangesAffectingResourceForSoftwareInstallationFile,
        ServiceDeskProblemsForSoftwareInstallationFile,
        IsInstalledForSoftwareInstallationFile,
        IsApplicableForSoftwareInstallationFile,
        ServiceDeskIncidentsForSoftwareInstallationFile,
        IsUpgradableForSoftwareInstallationFile,
        DefaultPackagePolicyForSoftwareInstallationFile
    }
}
