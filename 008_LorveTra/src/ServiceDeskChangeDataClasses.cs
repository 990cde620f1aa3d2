/*
 * Defines three data-class constants, 0 to 2, with Audit as the default.
 */
using System;namespace LorveTra
{
  public enum ServiceDeskChangeDataClasses {
    Audit = 0,
    InventoryRulePrerequisite = 1,
    ResourceMerge = 2,
  }
}
