/*
 * Four data class names, valued 0 to 3; D_SoftwareUpdateExecutionCode is 3.
 */
namespace LorveTra
{
    public enum SoftwareUpdateExecutionCodeDataClasses
    {
        Audit,
        InventoryRulePrerequisite,
        ResourceMerge,
        D_SoftwareUpdateExecutionCode
    }
}
