namespace ElroLia
{
    /// <summary>
    /// Enumerates six virtual license agreement associations whose values count from 0, so
    /// DefaultPackageRuleForVirtualLicenseAgreement is 5.
    /// </summary>
    public enum VirtualLicenseAgreementAssociations
    {
        SoftwareLicensesForVirtualLicenseAgreement,
        LocationForVirtualLicenseAgreement,
        AssignedUserForVirtualLicenseAgreement,
        IsInstalledForVirtualLicenseAgreement,
        IsApplicableForVirtualLicenseAgreement,
        DefaultPackageRuleForVirtualLicenseAgreement,
    }
}
