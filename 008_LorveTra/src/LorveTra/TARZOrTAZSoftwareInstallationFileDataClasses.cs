/*
 * Three data class names; ResourceMerge, the last, is 2.
 */
namespace LorveTra
{
    public enum TARZOrTAZSoftwareInstallationFileDataClasses
    {
        Audit,
        InventoryRulePrerequisite,
        ResourceMerge
    }
}
