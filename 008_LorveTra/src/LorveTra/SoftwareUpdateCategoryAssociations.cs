/*
 * Seven association names for a software update category, numbered 0 to 6;
 * ServiceDeskChangesAffectingResourceForSoftwareUpdateCategory comes first and is the default.
 */
namespace LorveTra
{
    public enum SoftwareUpdateCategoryAssociations
    {
        ServiceDeskChangesAffectingResourceForSoftwareUpdateCategory,
        ServiceDeskProblemsForSoftwareUpdateCategory,
        IsInstalledForSoftwareUpdateCategory,
        IsApplicableForSoftwareUpdateCategory,
        ServiceDeskIncidentsForSoftwareUpdateCategory,
        IsUpgradableForSoftwareUpdateCategory,
        DefaultPackagePolicyForSoftwareUpdateCategory
    }
}
