/*
 * Defines six data-class constants numbered 0 to 5, listed alphabetically by name, with Audit as
 * the default.
 */
using System;namespace LorveTra
{
  public enum PrintQueueDataClasses {
    Audit = 0,
    GlobalActiveDirectoryDetails = 1,
    GlobalNetworkPrinterDetails = 2,
    IDNetworkPrinter = 3,
    InventoryRulePrerequisite = 4,
    ResourceMerge = 5,
  }
}
