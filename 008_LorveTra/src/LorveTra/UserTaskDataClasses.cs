/*
 * Three data class names for a user task, valued 0 to 2.
 */
namespace LorveTra
{
    public enum UserTaskDataClasses
    {
        Audit,
        InventoryRulePrerequisite,
        ResourceMerge
    }
}
