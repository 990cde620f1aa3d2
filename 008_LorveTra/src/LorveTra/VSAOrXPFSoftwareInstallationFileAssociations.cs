/*
 * Nine association names for a VSAOrXPF software installation file, numbered 0 to 8; the first
 * eight follow the usual installation file order, and
 * VSAProvidesVirtualSoftwareLayerForVSAOrXPFSoftwareInstallationFile adds value 8.
 */
namespace LorveTra
{
    public enum VSAOrXPFSoftwareInstallationFileAssociations
    {
        SoftwareInstallationTypeForVSAOrXPFSoftwareInstallationFile,
        ServiceDeskChangesAffectingResourceForVSAOrXPFSoftwareInstallationFile,
        ServiceDeskProblemsForVSAOrXPFSoftwareInstallationFile,
        IsInstalledForVSAOrXPFSoftwareInstallationFile,
        IsApplicableForVSAOrXPFSoftwareInstallationFile,
        ServiceDeskIncidentsForVSAOrXPFSoftwareInstallationFile,
        IsUpgradableForVSAOrXPFSoftwareInstallationFile,
        DefaultPackagePolicyForVSAOrXPFSoftwareInstallationFile,
        VSAProvidesVirtualSoftwareLayerForVSAOrXPFSoftwareInstallationFile
    }
}
