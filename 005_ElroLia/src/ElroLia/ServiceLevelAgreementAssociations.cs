/*
 * Enumerates five agreement associations, numbered implicitly 0 through 4 from
 * LocationForServiceLevelAgreement onward.
 */
namespace ElroLia
{
    public enum ServiceLevelAgreementAssociations
    {
        LocationForServiceLevelAgreement,
        AssignedUserForServiceLevelAgreement,
        IsInstalledForServiceLevelAgreement,
        IsApplicableForServiceLevelAgreement,
        DefaultPackageRuleForServiceLevelAgreement,
    }
}
