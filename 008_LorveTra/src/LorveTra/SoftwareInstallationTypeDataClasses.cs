/*
 * Five data class names, valued 0 to 4; D_SoftwareInstallationType is 3.
 */
namespace LorveTra
{
    public enum SoftwareInstallationTypeDataClasses
    {
        Audit,
        InventoryRulePrerequisite,
        ResourceMerge,
        D_SoftwareInstallationType,
        SoftwareInstallationTypeOptions
    }
}
