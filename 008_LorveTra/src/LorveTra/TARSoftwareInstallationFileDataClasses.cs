/*
 * Three data class names numbered 0 to 2 in declaration order.
 */
namespace LorveTra
{
    public enum TARSoftwareInstallationFileDataClasses
    {
        Audit,
        InventoryRulePrerequisite,
        ResourceMerge
    }
}
