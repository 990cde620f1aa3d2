/*
 * Four data class names; VADetails, the last, is 3.
 */
namespace LorveTra
{
    public enum VARegistryItemTypeDataClasses
    {
        Audit,
        InventoryRulePrerequisite,
        ResourceMerge,
        VADetails
    }
}
