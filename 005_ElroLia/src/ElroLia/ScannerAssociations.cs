/*
 * Lists the scanner associations as an enum whose members take implicit values counted from 0 in
 * declaration order, so UserOwnersForScanner is 0 and DefaultPackageRuleForScanner is 13.
 */
namespace ElroLia
{
    public enum ScannerAssociations
    {
        UserOwnersForScanner,
        AssociatedAssetsForScanner,
        BookDepreciationForScanner,
        DepartmentOwnersForScanner,
        CustomDepreciationForScanner,
        DepartmentForScanner,
        LocationForScanner,
        TaxDepreciationForScanner,
        CostCenterForScanner,
        AssociatedCatalogItemForScanner,
        StatusForScanner,
        IsInstalledForScanner,
        IsApplicableForScanner,
        DefaultPackageRuleForScanner,
    }
}
