/*
 * Three data class names, with Audit at 0 and ResourceMerge at 2.
 */
namespace LorveTra
{
    public enum TARGZOrTGZSoftwareInstallationFileDataClasses
    {
        Audit,
        InventoryRulePrerequisite,
        ResourceMerge
    }
}
