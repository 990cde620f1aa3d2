/*
 * Seven association names for a software installation option, valued 0 to 6 in order; an
 * unassigned field of this type holds
 * ServiceDeskChangesAffectingResourceForSoftwareInstallationOption.
 */
namespace LorveTra
{
    public enum SoftwareInstallationOptionAssociations
    {
        ServiceDeskChangesAffectingResourceForSoftwareInstallationOption,
        ServiceDeskProblemsForSoftwareInstallationOption,
        IsInstalledForSoftwareInstallationOption,
        IsApplicableForSoftwareInstallationOption,
        ServiceDeskIncidentsForSoftwareInstallationOption,
        IsUpgradableForSoftwareInstallationOption,
        DefaultPackagePolicyForSoftwareInstallationOption
    }
}
