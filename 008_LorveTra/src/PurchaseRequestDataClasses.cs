/*
 * Defines twelve data-class constants, 0 through 11, in alphabetical order. Casting an int above
 * 11 yields an unnamed value rather than an error.
 */
using System;namespace LorveTra
{
  public enum PurchaseRequestDataClasses {
    AssociatedDocuments = 0,
    Audit = 1,
    Comment = 2,
    DataClassPresentation = 3,
    InventoryRulePrerequisite = 4,
    LineItems = 5,
    LineItemsAllocatedFromStock = 6,
    ParentLines = 7,
    PurchaseRequestDetails = 8,
    ReceivingItemUpgradeEvent = 9,
    RequestStatus = 10,
    ResourceMerge = 11,
  }
}
