/*
 * Three data class names for a system, valued 0 to 2.
 */
namespace LorveTra
{
    public enum SystemDataClasses
    {
        Audit,
        InventoryRulePrerequisite,
        ResourceMerge
    }
}
