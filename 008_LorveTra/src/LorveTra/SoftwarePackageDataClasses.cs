/*
 * Four data class names for a software package, numbered 0 to 3.
 */
namespace LorveTra
{
    public enum SoftwarePackageDataClasses
    {
        Audit,
        DataProvider,
        InventoryRulePrerequisite,
        ResourceMerge
    }
}
