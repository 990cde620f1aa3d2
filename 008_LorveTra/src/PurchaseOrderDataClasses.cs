/*
 * Defines nine data-class constants, 0 to 8. LineItems at 4 puts ParentLines at 5, where
 * PurchaseOrderBaseDataClasses has it at 4.
 */
using System;namespace LorveTra
{
  public enum PurchaseOrderDataClasses {
    AssociatedDocuments = 0,
    Audit = 1,
    Comment = 2,
    InventoryRulePrerequisite = 3,
    LineItems = 4,
    ParentLines = 5,
    PurchaseOrderInformation = 6,
    ReceivingItemUpgradeEvent = 7,
    ResourceMerge = 8,
  }
}
