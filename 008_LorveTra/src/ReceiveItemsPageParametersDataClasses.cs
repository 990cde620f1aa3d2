/*
 * Defines four data-class constants, 0 to 3, with Manufacturer at 2.
 */
using System;namespace LorveTra
{
  public enum ReceiveItemsPageParametersDataClasses {
    Audit = 0,
    InventoryRulePrerequisite = 1,
    Manufacturer = 2,
    ResourceMerge = 3,
  }
}
