/*
 * Lists three data class names; Audit is 0 and is the enum's default value.
 */
namespace LorveTra
{
    public enum SoftwareCommandLineDataClasses
    {
        Audit,
        InventoryRulePrerequisite,
        ResourceMerge
    }
}
