/*
 * Fifteen association names for a software purchase, numbered 0 to 14 by position.
 */
namespace LorveTra
{
    public enum SoftwarePurchaseAssociations
    {
        /// <summary>
        /// This is the first member, so its value 0 is also the default of any unassigned field of
        /// this type.
        /// </summary>
        CustomDepreciationForSoftwarePurchase,
        InstalledLocationForSoftwarePurchase,
        UserForSoftwarePurchase,
        BookDepreciationForSoftwarePurchase,
        TaxDepreciationForSoftwarePurchase,
        DepartmentForSoftwarePurchase,
        AssociatedCatalogItemForSoftwarePurchase,
        CostCenterSoftwarePurchaseForSoftwarePurchase,
        ServiceDeskChangesAffectingResourceForSoftwarePurchase,
        ServiceDeskProblemsForSoftwarePurchase,
        IsInstalledForSoftwarePurchase,
        IsApplicableForSoftwarePurchase,
        ServiceDeskIncidentsForSoftwarePurchase,
        IsUpgradableForSoftwarePurchase,
        DefaultPackagePolicyForSoftwarePurchase
    }
}
