/*
 * Three data class names numbered 0 to 2, starting with Audit.
 */
namespace LorveTra
{
    public enum SoftwareInstallationFileDataClasses
    {
        Audit,
        InventoryRulePrerequisite,
        ResourceMerge
    }
}
