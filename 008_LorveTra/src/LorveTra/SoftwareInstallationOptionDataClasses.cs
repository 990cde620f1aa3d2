/*
 * Three data class names with implicit values 0, 1 and 2.
 */
namespace LorveTra
{
    public enum SoftwareInstallationOptionDataClasses
    {
        Audit,
        InventoryRulePrerequisite,
        ResourceMerge
    }
}
