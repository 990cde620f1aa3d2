/*
 * Five data class names for a stockroom, numbered 0 to 4.
 */
namespace LorveTra
{
    public enum StockroomDataClasses
    {
        Audit,
        ConsumablesInStock,
        InventoryRulePrerequisite,
        ResourceMerge,
        StockOrderDetails
    }
}
