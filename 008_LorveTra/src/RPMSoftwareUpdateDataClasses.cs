/*
 * Defines twenty data-class constants, 0 through 19, sorted alphabetically with any D_ prefix
 * ignored, so D_SoftwareComponent sits at 8 after ResourceMerge. Renumbering to insert a name in
 * sorted order would change which name each existing int maps to.
 */
using System;namespace LorveTra
{
  public enum RPMSoftwareUpdateDataClasses {
    AgentDiscoveryDetails = 0,
    Audit = 1,
    DataProvider = 2,
    InventoryRulePrerequisite = 3,
    PMSeverityRating = 4,
    PMUpdatePrerequisiteCollection = 5,
    ProviderReference = 6,
    ResourceMerge = 7,
    D_SoftwareComponent = 8,
    SoftwareComponentState = 9,
    SoftwareDependency = 10,
    SoftwareImage = 11,
    D_SoftwareUpdate = 12,
    D_SoftwareUpdateCategory = 13,
    SoftwareUpdateDownload = 14,
    SoftwareUpdateDownloadRequest = 15,
    SoftwareUpdateInstallationType = 16,
    SoftwareUpdateRecommendedCommandline = 17,
    SoftwareUpdateTaskRevision = 18,
    VersionKnownAs = 19,
  }
}
