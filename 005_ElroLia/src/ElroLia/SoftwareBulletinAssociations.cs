namespace ElroLia
{
    /// <summary>
    /// Enumerates five bulletin associations, and DefaultPackageRuleForSoftwareBulletin, declared
    /// last, has implicit value 4.
    /// </summary>
    public enum SoftwareBulletinAssociations
    {
        SoftwareUpdateForSoftwareBulletin,
        VendorForSoftwareBulletin,
        IsInstalledForSoftwareBulletin,
        IsApplicableForSoftwareBulletin,
        DefaultPackageRuleForSoftwareBulletin,
    }
}
