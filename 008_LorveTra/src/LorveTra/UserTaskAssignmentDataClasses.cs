/*
 * Three data class names for a user task assignment, numbered 0 to 2.
 */
namespace LorveTra
{
    public enum UserTaskAssignmentDataClasses
    {
        Audit,
        InventoryRulePrerequisite,
        ResourceMerge
    }
}
