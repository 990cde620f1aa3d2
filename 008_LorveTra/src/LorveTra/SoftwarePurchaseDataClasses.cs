/*
 * Eight data class names for a software purchase, with values 0 to 7 in declaration order.
 */
namespace LorveTra
{
    public enum SoftwarePurchaseDataClasses
    {
        Audit,
        CostItems,
        InternalReference,
        InventoryRulePrerequisite,
        ResourceMerge,
        SoftwarePurchaseCostCenterOwnership,
        SoftwarePurchaseDetails,
        SoftwarePurchaseOwners
    }
}
