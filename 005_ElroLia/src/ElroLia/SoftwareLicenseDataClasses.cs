namespace ElroLia
{
    /// <summary>
    /// Enumerates twelve license data classes in alphabetical order, numbered 0 to 11, so
    /// StandardContractInformation is 11.
    /// </summary>
    public enum SoftwareLicenseDataClasses
    {
        AssociatedDocuments,
        Audit,
        AuthorizedCollections,
        Comment,
        ContractDetails,
        InternalReference,
        NonInventoriedInstalls,
        SoftwareLicenseDetails,
        SoftwareLicenseSharing,
        SoftwarePurchaseSearchRule,
        SoftwarePurchaseTied,
        StandardContractInformation,
    }
}
