/*
 * Enumerates nine agreement data classes in alphabetical order, with implicit values from 0 to 8.
 */
namespace ElroLia
{
    public enum ServiceLevelAgreementDataClasses
    {
        AssociatedDocuments,
        Audit,
        Comment,
        ContractDetails,
        ContractRates,
        InternalReference,
        ServiceDetails,
        ServiceLevelAgreementDetails,
        StandardContractInformation,
    }
}
