namespace ElroLia
{
    /// <summary>
    /// Enumerates three software type associations, with values 0 to 2.
    /// </summary>
    public enum SoftwareTypeAssociations
    {
        IsInstalledForSoftwareType,
        IsApplicableForSoftwareType,
        DefaultPackageRuleForSoftwareType,
    }
}
