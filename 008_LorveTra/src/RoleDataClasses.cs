/*
 * Defines three data-class constants: Audit 0, InventoryRulePrerequisite 1, ResourceMerge 2.
 */
using System;namespace LorveTra
{
  public enum RoleDataClasses {
    Audit = 0,
    InventoryRulePrerequisite = 1,
    ResourceMerge = 2,
  }
}
