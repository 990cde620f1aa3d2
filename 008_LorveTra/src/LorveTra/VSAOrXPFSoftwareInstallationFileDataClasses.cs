/*
 * Three data class names numbered 0 to 2, with Audit first.
 */
namespace LorveTra
{
    public enum VSAOrXPFSoftwareInstallationFileDataClasses
    {
        Audit,
        InventoryRulePrerequisite,
        ResourceMerge
    }
}
