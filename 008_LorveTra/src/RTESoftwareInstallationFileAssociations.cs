/*
 * Defines eight association constants, 0 through 7, numbered identically to
 * RPMSoftwareInstallationFileAssociations. The installation-type member is 0 and the default, and
 * the seven shared stems follow at 1 to 7.
 */
using System;namespace LorveTra
{
  public enum RTESoftwareInstallationFileAssociations {
    SoftwareInstallationTypeForRTESoftwareInstallationFile = 0,
    ServiceDeskChangesAffectingResourceForRTESoftwareInstallationFile = 1,
    ServiceDeskProblemsForRTESoftwareInstallationFile = 2,
    IsInstalledForRTESoftwareInstallationFile = 3,
    IsApplicableForRTESoftwareInstallationFile = 4,
    ServiceDeskIncidentsForRTESoftwareInstallationFile = 5,
    IsUpgradableForRTESoftwareInstallationFile = 6,
    DefaultPackagePolicyForRTESoftwareInstallationFile = 7,
  }
}
