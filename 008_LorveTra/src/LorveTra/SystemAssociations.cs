/*
 * Eight association names for a system, numbered 0 to 7; AssetsForSystem is 0.
 */
namespace LorveTra
{
    public enum SystemAssociations
    {
        AssetsForSystem,
        ServiceDeskChangesAffectingResourceForSystem,
        ServiceDeskProblemsForSystem,
        IsInstalledForSystem,
        IsApplicableForSystem,
        ServiceDeskIncidentsForSystem,
        IsUpgradableForSystem,
        DefaultPackagePolicyForSystem
    }
}
