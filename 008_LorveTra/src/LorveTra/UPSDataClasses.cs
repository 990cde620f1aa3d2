/*
 * Fourteen data class names for a UPS, numbered 0 to 13; UPSDetails is last, at 13.
 */
namespace LorveTra
{
    public enum UPSDataClasses
    {
        AccountingInformation,
        AssetMergeEvent,
        Audit,
        Barcode,
        Comment,
        CostCenterOwnership,
        CostItems,
        Identity,
        InventoryRulePrerequisite,
        Manufacturer,
        OwnershipDetails,
        ResourceMerge,
        SerialNumber,
        UPSDetails
    }
}
