/*
 * Eight association names for a software update execution code, numbered 0 to 7;
 * SoftwareInstallationTypeForSoftwareUpdateExecutionCode is first, so it is 0 and the default
 * value.
 */
namespace LorveTra
{
    public enum SoftwareUpdateExecutionCodeAssociations
    {
        SoftwareInstallationTypeForSoftwareUpdateExecutionCode,
        ServiceDeskChangesAffectingResourceForSoftwareUpdateExecutionCode,
        ServiceDeskProblemsForSoftwareUpdateExecutionCode,
        IsInstalledForSoftwareUpdateExecutionCode,
        IsApplicableForSoftwareUpdateExecutionCode,
        ServiceDeskIncidentsForSoftwareUpdateExecutionCode,
        IsUpgradableForSoftwareUpdateExecutionCode,
        DefaultPackagePolicyForSoftwareUpdateExecutionCode
    }
}
