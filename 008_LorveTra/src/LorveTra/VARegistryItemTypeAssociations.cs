/*
 * Seven association names for a VARegistryItemType, numbered 0 to 6 in declaration order.
 */
namespace LorveTra
{
    public enum VARegistryItemTypeAssociations
    {
        ServiceDeskChangesAffectingResourceForVARegistryItemType,
        ServiceDeskProblemsForVARegistryItemType,
        IsInstalledForVARegistryItemType,
        IsApplicableForVARegistryItemType,
        ServiceDeskIncidentsForVARegistryItemType,
        IsUpgradableForVARegistryItemType,
        DefaultPackagePolicyForVARegistryItemType
    }
}
