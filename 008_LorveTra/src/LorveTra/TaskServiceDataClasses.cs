/*
 * Four data class names for a task service, values 0 to 3.
 */
namespace LorveTra
{
    public enum TaskServiceDataClasses
    {
        Audit,
        ClientTaskServers,
        InventoryRulePrerequisite,
        ResourceMerge
    }
}
