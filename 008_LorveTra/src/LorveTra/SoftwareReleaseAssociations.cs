/*
 * Fourteen association names for a software release, numbered 0 to 13 in the same order as
 * SoftwareComponentAssociations, so matching names share a number: CompanyForSoftwareRelease and
 * CompanyForSoftwareComponent are both 6.
 */
namespace LorveTra
{
    public enum SoftwareReleaseAssociations
    {
        ApplicableLocaleForSoftwareRelease,
        DependsonSoftwareComponentForSoftwareRelease,
        FileContainedInSoftwareRelease,
        SupercededSoftwareComponentForSoftwareRelease,
        ConflictingSoftwareComponentForSoftwareRelease,
        SoftwareComponentContainedInSoftwareRelease,
        CompanyForSoftwareRelease,
        ServiceDeskChangesAffectingResourceForSoftwareRelease,
        ServiceDeskProblemsForSoftwareRelease,
        IsInstalledForSoftwareRelease,
        IsApplicableForSoftwareRelease,
        ServiceDeskIncidentsForSoftwareRelease,
        IsUpgradableForSoftwareRelease,
        DefaultPackagePolicyForSoftwareRelease
    }
}
