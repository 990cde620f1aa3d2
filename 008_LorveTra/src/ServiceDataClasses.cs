/*
 * Defines five data-class constants, 0 to 4, in alphabetical order.
 */
using System;namespace LorveTra
{
  public enum ServiceDataClasses {
    AssociatedDocuments = 0,
    Audit = 1,
    Comment = 2,
    InventoryRulePrerequisite = 3,
    ResourceMerge = 4,
  }
}
