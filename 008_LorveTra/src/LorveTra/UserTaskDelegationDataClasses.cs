/*
 * Three data class names for a user task delegation, numbered 0 to 2.
 */
namespace LorveTra
{
    public enum UserTaskDelegationDataClasses
    {
        Audit,
        InventoryRulePrerequisite,
        ResourceMerge
    }
}
