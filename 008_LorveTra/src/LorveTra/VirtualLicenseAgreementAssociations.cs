/*
 * Ten association names for a virtual license agreement, numbered 0 to 9;
 * SoftwareLicensesForVirtualLicenseAgreement is 0, and the seven shared entries occupy 3 to 9.
 */
namespace LorveTra
{
    public enum VirtualLicenseAgreementAssociations
    {
        SoftwareLicensesForVirtualLicenseAgreement,
        LocationForVirtualLicenseAgreement,
        AssignedUserForVirtualLicenseAgreement,
        ServiceDeskChangesAffectingResourceForVirtualLicenseAgreement,
        ServiceDeskProblemsForVirtualLicenseAgreement,
        IsInstalledForVirtualLicenseAgreement,
        IsApplicableForVirtualLicenseAgreement,
        ServiceDeskIncidentsForVirtualLicenseAgreement,
        IsUpgradableForVirtualLicenseAgreement,
        DefaultPackagePolicyForVirtualLicenseAgreement
    }
}
