/*
 * Twelve association names for a software license; with no explicit values they run 0 to 11, so
 * CoveredSoftwareProductForSoftwareLicense is 1 and DefaultPackagePolicyForSoftwareLicense is 11.
 */
namespace LorveTra
{
    public enum SoftwareLicenseAssociations
    {
        SoftwarePurchasesForSoftwareLicense,
        CoveredSoftwareProductForSoftwareLicense,
        NewSoftwareLicenseifrenewedupgradedForSoftwareLicense,
        LocationForSoftwareLicense,
        AssignedUserForSoftwareLicense,
        ServiceDeskChangesAffectingResourceForSoftwareLicense,
        ServiceDeskProblemsForSoftwareLicense,
        IsInstalledForSoftwareLicense,
        IsApplicableForSoftwareLicense,
        ServiceDeskIncidentsForSoftwareLicense,
        IsUpgradableForSoftwareLicense,
        DefaultPackagePolicyForSoftwareLicense
    }
}
