/*
 * Eight association names for a TARGZOrTGZ software installation file, valued 0 to 7; the order
 * matches SoftwareInstallationFileAssociations, so the DefaultPackagePolicy entries are 7 in both
 * enums.
 */
namespace LorveTra
{
    public enum TARGZOrTGZSoftwareInstallationFileAssociations
    {
        SoftwareInstallationTypeForTARGZOrTGZSoftwareInstallationFile,
        ServiceDeskChangesAffectingResourceForTARGZOrTGZSoftwareInstallationFile,
        ServiceDeskProblemsForTARGZOrTGZSoftwareInstallationFile,
        IsInstalledForTARGZOrTGZSoftwareInstallationFile,
        IsApplicableForTARGZOrTGZSoftwareInstallationFile,
        ServiceDeskIncidentsForTARGZOrTGZSoftwareInstallationFile,
        IsUpgradableForTARGZOrTGZSoftwareInstallationFile,
        DefaultPackagePolicyForTARGZOrTGZSoftwareInstallationFile
    }
}
