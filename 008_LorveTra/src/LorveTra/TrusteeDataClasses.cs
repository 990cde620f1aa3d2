/*
 * Three data class names for a trustee, valued 0 to 2.
 */
namespace LorveTra
{
    public enum TrusteeDataClasses
    {
        Audit,
        InventoryRulePrerequisite,
        ResourceMerge
    }
}
