namespace ElroLia
{
    /// <summary>
    /// Enumerates six agreement data classes in alphabetical order, numbered implicitly 0 to 5.
    /// </summary>
    public enum VirtualLicenseAgreementDataClasses
    {
        AssociatedDocuments,
        Audit,
        Comment,
        ContractDetails,
        InternalReference,
        StandardContractInformation,
    }
}
