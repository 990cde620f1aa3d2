/*
 * Defines eight association constants, 0 through 7.
 * SoftwareInstallationTypeForRPMSoftwareInstallationFile is 0 and the default. The numbering
 * mirrors RTESoftwareInstallationFileAssociations and SUNPKGSoftwareInstallationFileAssociations
 * member for member.
 */
using System;namespace LorveTra
{
  public enum RPMSoftwareInstallationFileAssociations {
    SoftwareInstallationTypeForRPMSoftwareInstallationFile = 0,
    ServiceDeskChangesAffectingResourceForRPMSoftwareInstallationFile = 1,
    ServiceDeskProblemsForRPMSoftwareInstallationFile = 2,
    IsInstalledForRPMSoftwareInstallationFile = 3,
    IsApplicableForRPMSoftwareInstallationFile = 4,
    ServiceDeskIncidentsForRPMSoftwareInstallationFile = 5,
    IsUpgradableForRPMSoftwareInstallationFile = 6,
    DefaultPackagePolicyForRPMSoftwareInstallationFile = 7,
  }
}
