namespace ElroLia
{
    /// <summary>
    /// Enumerates five component associations, numbered implicitly from
    /// ApplicableLocaleForSoftwareComponent at 0 up to 4.
    /// </summary>
    public enum SoftwareComponentAssociations
    {
        ApplicableLocaleForSoftwareComponent,
        VendorForSoftwareComponent,
        IsInstalledForSoftwareComponent,
        IsApplicableForSoftwareComponent,
        DefaultPackageRuleForSoftwareComponent,
    }
}
