/*
 * Defines thirteen data-class constants, 0 to 12. It is the RackDataClasses list without
 * RackDetails and RackUsage, so ResourceMerge is 11 here.
 */
using System;namespace LorveTra
{
  public enum ScannerDataClasses {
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
    ResourceMerge = 11,
    SerialNumber = 12,
  }
}
