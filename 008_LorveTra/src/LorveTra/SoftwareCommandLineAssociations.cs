/*
 * Declares eight association names for a software command line; with no explicit values, the
 * members number 0 through 7 in declaration order.
 */
namespace LorveTra
{
    public enum SoftwareCommandLineAssociations
    {
        SoftwareProgramInstallsSoftwareComponentForSoftwareCommandLine,
        ServiceDeskChangesAffectingResourceForSoftwareCommandLine,
        ServiceDeskProblemsForSoftwareCommandLine,
        IsInstalledForSoftwareCommandLine,
        IsApplicableForSoftwareCommandLine,
        ServiceDeskIncidentsForSoftwareCommandLine,
        IsUpgradableForSoftwareCommandLine,
        DefaultPackagePolicyForSoftwareCommandLine
    }
}
