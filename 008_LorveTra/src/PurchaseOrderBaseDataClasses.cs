/*
 * Defines seven data-class constants, 0 to 6, in alphabetical order of name.
 */
using System;namespace LorveTra
{
  public enum PurchaseOrderBaseDataClasses {
    AssociatedDocuments = 0,
    Audit = 1,
    Comment = 2,
    InventoryRulePrerequisite = 3,
    ParentLines = 4,
    ReceivingItemUpgradeEvent = 5,
    ResourceMerge = 6,
  }
}
