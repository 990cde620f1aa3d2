/*
 * Eight association names for a TARBZ2TBZ2TBZOrTARBZIP2 software installation file, numbered 0 to
 * 7 in the same order as SoftwareInstallationFileAssociations, so matching members share values:
 * both IsInstalled entries are 3.
 */
namespace LorveTra
{
    public enum TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileAssociations
    {
        SoftwareInstallationTypeForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile,
        ServiceDeskChangesAffectingResourceForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile,
        ServiceDeskProblemsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile,
        IsInstalledForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile,
        IsApplicableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile,
        ServiceDeskIncidentsForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile,
        IsUpgradableForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile,
        DefaultPackagePolicyForTARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile
    }
}
