/*
 * Three data class names for a software type, numbered 0 to 2.
 */
namespace LorveTra
{
    public enum SoftwareTypeDataClasses
    {
        Audit,
        InventoryRulePrerequisite,
        ResourceMerge
    }
}
