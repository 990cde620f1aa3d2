/*
 * Three data class names, Audit through ResourceMerge, numbered 0 to 2.
 */
namespace LorveTra
{
    public enum TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileDataClasses
    {
        Audit,
        InventoryRulePrerequisite,
        ResourceMerge
    }
}
