/*
 * Defines three data-class constants, 0 to 2, with Audit as the default.
 */
using System;namespace LorveTra
{
  public enum SUNPKGSoftwareInstallationFileDataClasses {
    Audit = 0,
    InventoryRulePrerequisite = 1,
    ResourceMerge = 2,
  }
}
