/*
 * Defines three data-class constants, 0 to 2, with Audit first.
 */
using System;namespace LorveTra
{
  public enum SiteDataClasses {
    Audit = 0,
    InventoryRulePrerequisite = 1,
    ResourceMerge = 2,
  }
}
