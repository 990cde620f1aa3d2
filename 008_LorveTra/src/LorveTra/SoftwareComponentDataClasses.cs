/*
 * Ten data class names for a software component, valued 0 to 9 in order; D_SoftwareComponent is 5.
 */
namespace LorveTra
{
    public enum SoftwareComponentDataClasses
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
