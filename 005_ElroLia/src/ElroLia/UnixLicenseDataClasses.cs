namespace ElroLia
{
    /// <summary>
    /// Enumerates thirteen Unix license data classes in alphabetical order, valued 0 to 12, and
    /// SoftwareProducts sits at 9, so the three members after it take 10 to 12.
    /// </summary>
    public enum UnixLicenseDataClasses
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
        SoftwareProducts,
        SoftwarePurchaseSearchRule,
        SoftwarePurchaseTied,
        StandardContractInformation,
    }
}
