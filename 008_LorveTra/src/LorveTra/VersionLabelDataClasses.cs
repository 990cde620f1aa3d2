/*
 * Three data class names for a version label, valued 0 to 2.
 */
namespace LorveTra
{
    public enum VersionLabelDataClasses
    {
        Audit,
        InventoryRulePrerequisite,
        ResourceMerge
    }
}
