/*
 * Eight association names for a TAR software installation file, numbered 0 to 7; the first,
 * SoftwareInstallationTypeForTARSoftwareInstallationFile, is the default value of the type.
 */
namespace LorveTra
{
    public enum TARSoftwareInstallationFileAssociations
    {
        SoftwareInstallationTypeForTARSoftwareInstallationFile,
        ServiceDeskChangesAffectingResourceForTARSoftwareInstallationFile,
        ServiceDeskProblemsForTARSoftwareInstallationFile,
        IsInstalledForTARSoftwareInstallationFile,
        IsApplicableForTARSoftwareInstallationFile,
        ServiceDeskIncidentsForTARSoftwareInstallationFile,
        IsUpgradableForTARSoftwareInstallationFile,
        DefaultPackagePolicyForTARSoftwareInstallationFile
    }
}
