/*
 * Seven association names for a trustee, numbered 0 to 6 by position.
 */
namespace LorveTra
{
    public enum TrusteeAssociations
    {
        ServiceDeskChangesAffectingResourceForTrustee,
        ServiceDeskProblemsForTrustee,
        IsInstalledForTrustee,
        IsApplicableForTrustee,
        ServiceDeskIncidentsForTrustee,
        IsUpgradableForTrustee,
        DefaultPackagePolicyForTrustee
    }
}
