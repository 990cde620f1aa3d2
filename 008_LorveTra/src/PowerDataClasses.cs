/*
 * Defines four data-class constants, 0 to 3, in alphabetical order, with Audit at 0 here.
 */
using System;namespace LorveTra
{
  public enum PowerDataClasses {
    Audit = 0,
    InventoryRulePrerequisite = 1,
    PowerDetails = 2,
    ResourceMerge = 3,
  }
}
