/*
 * Defines eight data-class constants, 0 to 7, in alphabetical order, with CatalogItemInformation
 * at 2.
 */
using System;namespace LorveTra
{
  public enum SoftwareCatalogItemDataClasses {
    AssociatedDocuments = 0,
    Audit = 1,
    CatalogItemInformation = 2,
    Comment = 3,
    CreatableCatalogItemDetails = 4,
    InventoryRulePrerequisite = 5,
    ReceivingItemUpgradeEvent = 6,
    ResourceMerge = 7,
  }
}
