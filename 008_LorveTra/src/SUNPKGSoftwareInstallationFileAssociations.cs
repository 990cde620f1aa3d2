/*
 * Defines eight association constants, 0 through 7, in the same order as the RPM and RTE
 * installation-file enums. The same int therefore means the corresponding member in all three.
 */
using System;namespace LorveTra
{
  public enum SUNPKGSoftwareInstallationFileAssociations {
    SoftwareInstallationTypeForSUNPKGSoftwareInstallationFile = 0,
    ServiceDeskChangesAffectingResourceForSUNPKGSoftwareInstallationFile = 1,
    ServiceDeskProblemsForSUNPKGSoftwareInstallationFile = 2,
    IsInstalledForSUNPKGSoftwareInstallationFile = 3,
    IsApplicableForSUNPKGSoftwareInstallationFile = 4,
    ServiceDeskIncidentsForSUNPKGSoftwareInstallationFile = 5,
    IsUpgradableForSUNPKGSoftwareInstallationFile = 6,
    DefaultPackagePolicyForSUNPKGSoftwareInstallationFile = 7,
  }
}
