namespace ElroLia
{
    /// <summary>
    /// Enumerates seven catalog item data classes in alphabetical order, valued implicitly 0
    /// through 6.
    /// </summary>
    public enum SoftwareCatalogItemDataClasses
    {
        AssociatedDocuments,
        Audit,
        CatalogItemInformation,
        Comment,
        CreatableCatalogItemDetails,
        ReceivingItemUpgradeEvent,
        SoftwarePurchaseCatalogItemDetails,
    }
}
