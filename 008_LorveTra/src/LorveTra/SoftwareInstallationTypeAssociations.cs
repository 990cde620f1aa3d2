/*
 * Seven association names for a software installation type, numbered 0 to 6 by position, with
 * DefaultPackagePolicyForSoftwareInstallationType last at 6.
 */
namespace LorveTra
{
    public enum SoftwareInstallationTypeAssociations
    {
        ServiceDeskChangesAffectingResourceForSoftwareInstallationType,
        ServiceDeskProblemsForSoftwareInstallationType,
        IsInstalledForSoftwareInstallationType,
        IsApplicableForSoftwareInstallationType,
        ServiceDeskIncidentsForSoftwareInstallationType,
        IsUpgradableForSoftwareInstallationType,
        DefaultPackagePolicyForSoftwareInstallationType
    }
}
