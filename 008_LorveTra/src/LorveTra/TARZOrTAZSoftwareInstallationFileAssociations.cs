/*
 * Eight association names for a TARZOrTAZ software installation file, numbered 0 to 7 in the order
 * the other installation file association enums use;
 * IsApplicableForTARZOrTAZSoftwareInstallationFile, for example, is 4.
 */
namespace LorveTra
{
    public enum TARZOrTAZSoftwareInstallationFileAssociations
    {
        SoftwareInstallationTypeForTARZOrTAZSoftwareInstallationFile,
        ServiceDeskChangesAffectingResourceForTARZOrTAZSoftwareInstallationFile,
        ServiceDeskProblemsForTARZOrTAZSoftwareInstallationFile,
        IsInstalledForTARZOrTAZSoftwareInstallationFile,
        IsApplicableForTARZOrTAZSoftwareInstallationFile,
        ServiceDeskIncidentsForTARZOrTAZSoftwareInstallationFile,
        IsUpgradableForTARZOrTAZSoftwareInstallationFile,
        DefaultPackagePolicyForTARZOrTAZSoftwareInstallationFile
    }
}
