/*
 * Four data class names for a subnet; D_Subnet is 3.
 */
namespace LorveTra
{
    public enum SubnetDataClasses
    {
        Audit,
        InventoryRulePrerequisite,
        ResourceMerge,
        D_Subnet
    }
}
