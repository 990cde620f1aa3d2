/*
 * Eight data class names for a virtual license agreement, numbered 0 to 7.
 */
namespace LorveTra
{
    public enum VirtualLicenseAgreementDataClasses
    {
        AssociatedDocuments,
        Audit,
        Comment,
        ContractDetails,
        InternalReference,
        InventoryRulePrerequisite,
        ResourceMerge,
        StandardContractInformation
    }
}
