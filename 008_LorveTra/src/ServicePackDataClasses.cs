/*
 * Defines eleven data-class constants, 0 to 10, sorted alphabetically with the D_ prefix
 * disregarded, so D_ServicePack sits at 5.
 */
using System;namespace LorveTra
{
  public enum ServicePackDataClasses {
    AgentDiscoveryDetails = 0,
    Audit = 1,
    DataProvider = 2,
    InventoryRulePrerequisite = 3,
    ResourceMerge = 4,
    D_ServicePack = 5,
    D_SoftwareComponent = 6,
    SoftwareComponentState = 7,
    SoftwareDependency = 8,
    SoftwareImage = 9,
    VersionKnownAs = 10,
  }
}
