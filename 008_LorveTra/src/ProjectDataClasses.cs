/*
 * Defines four data-class constants, 0 to 3. Here Audit is 1, not 0.
 */
using System;namespace LorveTra
{
  public enum ProjectDataClasses {
    AssociatedDocuments = 0,
    Audit = 1,
    InventoryRulePrerequisite = 2,
    ResourceMerge = 3,
  }
}
