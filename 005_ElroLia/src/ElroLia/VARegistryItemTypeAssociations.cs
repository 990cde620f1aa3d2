namespace ElroLia
{
    /// <summary>
    /// Enumerates three associations, valued 0, 1 and 2 by position.
    /// </summary>
    public enum VARegistryItemTypeAssociations
    {
        IsInstalledForVARegistryItemType,
        IsApplicableForVARegistryItemType,
        DefaultPackageRuleForVARegistryItemType,
    }
}
