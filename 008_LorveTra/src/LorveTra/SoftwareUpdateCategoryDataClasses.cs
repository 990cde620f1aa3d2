/*
 * Three data class names for a software update category, valued 0 to 2.
 */
namespace LorveTra
{
    public enum SoftwareUpdateCategoryDataClasses
    {
        Audit,
        InventoryRulePrerequisite,
        ResourceMerge
    }
}
