/*
 * Defines nine data-class constants, 0 to 8, in alphabetical order, so ReceivedLineItems and
 * ReceivingSlipDetails fall at 5 and 7.
 */
using System;namespace LorveTra
{
  public enum ReceivingSlipDataClasses {
    AssociatedDocuments = 0,
    Audit = 1,
    Comment = 2,
    InventoryRulePrerequisite = 3,
    ParentLines = 4,
    ReceivedLineItems = 5,
    ReceivingItemUpgradeEvent = 6,
    ReceivingSlipDetails = 7,
    ResourceMerge = 8,
  }
}
