/*
 * Defines four data-class constants, 0 to 3, with ServiceDeskIncidentDetails last.
 */
using System;namespace LorveTra
{
  public enum ServiceDeskIncidentDataClasses {
    Audit = 0,
    InventoryRulePrerequisite = 1,
    ResourceMerge = 2,
    ServiceDeskIncidentDetails = 3,
  }
}
