/*
 * Defines four data-class constants, 0 to 3, with ServiceDeskProblemDetails last.
 */
using System;namespace LorveTra
{
  public enum ServiceDeskProblemDataClasses {
    Audit = 0,
    InventoryRulePrerequisite = 1,
    ResourceMerge = 2,
    ServiceDeskProblemDetails = 3,
  }
}
