/*
 * Eleven association names for a software package, valued 0 to 10 by position;
 * CommandLineRequiresPackageForSoftwarePackage is 0, the default, and
 * DefaultPackagePolicyForSoftwarePackage is 10.
 */
namespace LorveTra
{
    public enum SoftwarePackageAssociations
    {
        CommandLineRequiresPackageForSoftwarePackage,
        FileContainedInSoftwarePackage,
        InstallsSoftwareComponentForSoftwarePackage,
        SoftwareInstallationFileContainedInSoftwarePackage,
        ServiceDeskChangesAffectingResourceForSoftwarePackage,
        ServiceDeskProblemsForSoftwarePackage,
        IsInstalledForSoftwarePackage,
        IsApplicableForSoftwarePackage,
        ServiceDeskIncidentsForSoftwarePackage,
        IsUpgradableForSoftwarePackage,
        DefaultPackagePolicyForSoftwarePackage
    }
}
