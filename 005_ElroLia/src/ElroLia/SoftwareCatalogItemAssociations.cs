namespace ElroLia
{
    /// <summary>
    /// Enumerates four catalog item associations, and CatalogforCatalogItemForSoftwareCatalogItem
    /// comes last at value 3.
    /// </summary>
    public enum SoftwareCatalogItemAssociations
    {
        IsInstalledForSoftwareCatalogItem,
        IsApplicableForSoftwareCatalogItem,
        DefaultPackageRuleForSoftwareCatalogItem,
        CatalogforCatalogItemForSoftwareCatalogItem,
    }
}
