/*
 * Defines fifteen data-class constants, 0 to 14. Compared with ScannerDataClasses, RackDetails and
 * RackUsage at 11 and 12 push ResourceMerge and SerialNumber up by two.
 */
using System;namespace LorveTra
{
  public enum RackDataClasses {
    AccountingInformation = 0,
    AssetMergeEvent = 1,
    Audit = 2,
    Barcode = 3,
    Comment = 4,
    CostCenterOwnership = 5,
    CostItems = 6,
    Identity = 7,
    InventoryRulePrerequisite = 8,
    Manufacturer = 9,
    OwnershipDetails = 10,
    RackDetails = 11,
    RackUsage = 12,
    ResourceMerge = 13,
    SerialNumber = 14,
  }
}
