/*
 * Twelve data class names for a software license, numbered 0 to 11; SoftwareLicenseDetails sits at
 * 9.
 */
namespace LorveTra
{
    public enum SoftwareLicenseDataClasses
    {
        AssociatedDocuments,
        Audit,
        AuthorizedClients,
        Comment,
        ContractDetails,
        InternalReference,
        InventoryRulePrerequisite,
        NonInventoriedInstalls,
        ResourceMerge,
        SoftwareLicenseDetails,
        SoftwareLicenseSharing,
        StandardContractInformation
    }
}
