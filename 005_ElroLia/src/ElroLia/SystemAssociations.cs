namespace ElroLia
{
    /// <summary>
    /// Enumerates four system associations, with AssetsForSystem first at 0.
    /// </summary>
    public enum SystemAssociations
    {
        AssetsForSystem,
        IsInstalledForSystem,
        IsApplicableForSystem,
        DefaultPackageRuleForSystem,
    }
}
