/*
 * Seven association names for a version label, numbered 0 to 6 by position.
 */
namespace LorveTra
{
    public enum VersionLabelAssociations
    {
        ServiceDeskChangesAffectingResourceForVersionLabel,
        ServiceDeskProblemsForVersionLabel,
        IsInstalledForVersionLabel,
        IsApplicableForVersionLabel,
        ServiceDeskIncidentsForVersionLabel,
        IsUpgradableForVersionLabel,
        DefaultPackagePolicyForVersionLabel
    }
}
