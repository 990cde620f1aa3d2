/*
 * Defines thirteen data-class constants, 0 to 12, sorted with the D_ prefix ignored, so
 * D_SoftwareChannel and D_SoftwareRelease land at 5 and 10.
 */
using System;namespace LorveTra
{
  public enum SoftwareChannelDataClasses {
    AgentDiscoveryDetails = 0,
    Audit = 1,
    DataProvider = 2,
    InventoryRulePrerequisite = 3,
    ResourceMerge = 4,
    D_SoftwareChannel = 5,
    D_SoftwareComponent = 6,
    SoftwareComponentState = 7,
    SoftwareDependency = 8,
    SoftwareImage = 9,
    D_SoftwareRelease = 10,
    SoftwareReleasePlatform = 11,
    VersionKnownAs = 12,
  }
}
