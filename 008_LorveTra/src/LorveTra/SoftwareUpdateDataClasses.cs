/*
 * Ten data class names for a software update, numbered 0 to 9, in the same order as
 * SoftwareComponentDataClasses.
 */
namespace LorveTra
{
    public enum SoftwareUpdateDataClasses
    {
        AgentDiscoveryDetails,
        Audit,
        DataProvider,
        InventoryRulePrerequisite,
        ResourceMerge,
        D_SoftwareComponent,
        SoftwareComponentState,
        SoftwareDependency,
        SoftwareImage,
        VersionKnownAs
    }
}
