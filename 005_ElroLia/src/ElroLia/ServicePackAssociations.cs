/*
 * Enumerates six service pack associations, and IsInstalledForServicePack sits at 3 because values
 * count from 0.
 */
namespace ElroLia
{
    public enum ServicePackAssociations
    {
        ApplicableLocaleForServicePack,
        VendorForServicePack,
        ApplicableSoftwareReleaseForServicePack,
        IsInstalledForServicePack,
        IsApplicableForServicePack,
        DefaultPackageRuleForServicePack,
    }
}
