/*
 * Ten association names for a software product, numbered 0 to 9;
 * IsOfSoftwareTypeForSoftwareProduct is 2 and DefaultPackagePolicyForSoftwareProduct is 9.
 */
namespace LorveTra
{
    public enum SoftwareProductAssociations
    {
        SoftwareComponentContainedInSoftwareProduct,
        CompanyForSoftwareProduct,
        IsOfSoftwareTypeForSoftwareProduct,
        ServiceDeskChangesAffectingResourceForSoftwareProduct,
        ServiceDeskProblemsForSoftwareProduct,
        IsInstalledForSoftwareProduct,
        IsApplicableForSoftwareProduct,
        ServiceDeskIncidentsForSoftwareProduct,
        IsUpgradableForSoftwareProduct,
        DefaultPackagePolicyForSoftwareProduct
    }
}
