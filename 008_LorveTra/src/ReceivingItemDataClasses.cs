/*
 * Defines seven data-class constants, 0 to 6, numbered exactly like PurchaseOrderBaseDataClasses.
 */
using System;namespace LorveTra
{
  public enum ReceivingItemDataClasses {
    AssociatedDocuments = 0,
    Audit = 1,
    Comment = 2,
    InventoryRulePrerequisite = 3,
    ParentLines = 4,
    ReceivingItemUpgradeEvent = 5,
    ResourceMerge = 6,
  }
}
