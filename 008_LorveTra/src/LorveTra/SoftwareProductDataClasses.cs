/*
 * Eleven data class names for a software product, valued 0 to 10 in order; SoftwareProductVersion
 * is last, at 10.
 */
namespace LorveTra
{
    public enum SoftwareProductDataClasses
    {
        Audit,
        DefaultSoftwareProductPackage,
        InventoryRulePrerequisite,
        ProductKnownAs,
        ResourceMerge,
        SoftwareImage,
        SoftwareProductFilter,
        SoftwareProductLicense,
        SoftwareProductState,
        SoftwareProductUsage,
        SoftwareProductVersion
    }
}
