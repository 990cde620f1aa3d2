/*
 * Defines eleven data-class constants, 0 to 10, in alphabetical order, from AssociatedDocuments at
 * 0 to StandardContractInformation at 10.
 */
using System;namespace LorveTra
{
  public enum ServiceLevelAgreementDataClasses {
    AssociatedDocuments = 0,
    Audit = 1,
    Comment = 2,
    ContractDetails = 3,
    ContractRates = 4,
    InternalReference = 5,
    InventoryRulePrerequisite = 6,
    ResourceMerge = 7,
    ServiceDetails = 8,
    ServiceLevelAgreementDetails = 9,
    StandardContractInformation = 10,
  }
}
