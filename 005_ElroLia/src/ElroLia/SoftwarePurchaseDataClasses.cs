namespace ElroLia
{
    /// <summary>
    /// Enumerates six purchase data classes in alphabetical order, numbered 0 to 5.
    /// </summary>
    public enum SoftwarePurchaseDataClasses
    {
        Audit,
        CostItems,
        InternalReference,
        SoftwarePurchaseCostCenterOwnership,
        SoftwarePurchaseDetails,
        SoftwarePurchaseOwners,
    }
}
