/*
 * Defines three data-class constants, 0 to 2, with no gaps.
 */
using System;namespace LorveTra
{
  public enum SiteServiceDataClasses {
    Audit = 0,
    InventoryRulePrerequisite = 1,
    ResourceMerge = 2,
  }
}
