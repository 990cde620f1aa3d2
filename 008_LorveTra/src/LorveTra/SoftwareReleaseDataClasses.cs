/*
 * Twelve data class names for a software release, numbered 0 to 11; D_SoftwareRelease is 9, after
 * the nine entries it shares in order with SoftwareComponentDataClasses.
 */
namespace LorveTra
{
    public enum SoftwareReleaseDataClasses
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
        D_SoftwareRelease,
        SoftwareReleasePlatform,
        VersionKnownAs
    }
}
