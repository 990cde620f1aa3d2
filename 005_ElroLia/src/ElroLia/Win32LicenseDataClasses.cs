namespace ElroLia
{
    /// <summary>
    /// Enumerates twenty-one Win32 license data classes in alphabetical order, numbered implicitly
    /// 0 to 20.
    /// </summary>
    public enum Win32LicenseDataClasses
    {
        AssociatedDocuments,
        Audit,
        AuthorizedCollections,
        Comment,
        ContractDetails,
        InternalReference,
        LicenseSoftwareProductsInstallationInfo,
        NonInventoriedInstalls,
        PaymentDetails,
        PaymentHistory,
        SoftwareLicenseAuthorization,
        /// <summary>
        /// SoftwareLicenseDetails is 11 here, and inserting a class before it, even to keep the
        /// alphabetical order, renumbers it and every later member.
        /// </summary>
        SoftwareLicenseDetails,
        SoftwareLicenseMeteringSummary,
        SoftwareLicenseNonInventoriedCompliance,
        SoftwareLicenseOptions,
        SoftwareLicenseSharing,
        SoftwareLicenseSoftwareProducts,
        SoftwareProducts,
        SoftwarePurchaseSearchRule,
        SoftwarePurchaseTied,
        StandardContractInformation,
    }
}
