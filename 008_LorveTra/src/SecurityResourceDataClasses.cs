/*
 * Defines three data-class constants, 0 to 2, with Audit first and default.
 */
using System;namespace LorveTra
{
  public enum SecurityResourceDataClasses {
    Audit = 0,
    InventoryRulePrerequisite = 1,
    ResourceMerge = 2,
  }
}
