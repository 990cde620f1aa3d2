namespace ElroLia
{
    /// <summary>
    /// Enumerates seven warranty data classes in alphabetical order, with values 0 to 6.
    /// </summary>
    public enum WarrantyDataClasses
    {
        AssociatedDocuments,
        Audit,
        Comment,
        ContractDetails,
        CoveredHardware,
        InternalReference,
        StandardContractInformation,
    }
}
