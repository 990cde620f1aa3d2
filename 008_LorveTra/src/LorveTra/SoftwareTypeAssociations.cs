/*
 * Seven association names for a software type, with implicit values 0 to 6 in declaration order.
 */
namespace LorveTra
{
    public enum SoftwareTypeAssociations
    {
        ServiceDeskChangesAffectingResourceForSoftwareType,
        ServiceDeskProblemsForSoftwareType,
        IsInstalledForSoftwareType,
        IsApplicableForSoftwareType,
        ServiceDeskIncidentsForSoftwareType,
        IsUpgradableForSoftwareType,
        DefaultPackagePolicyForSoftwareType
    }
}
