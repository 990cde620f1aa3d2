/*
 * Defines seventeen association constants numbered 0 through 16 without gaps. Two SoftwareUpdate
 * members sit at 0 and 1. Members 2 to 16 repeat the ServicePackAssociations stem sequence shifted
 * up by two, so matching stems across the two enums carry different numbers.
 */
using System;namespace LorveTra
{
  public enum RPMSoftwareUpdateAssociations {
    SoftwareUpdateCreatedSoftwarePackageForRPMSoftwareUpdate = 0,
    SoftwareUpdateAppliesToServicePackForRPMSoftwareUpdate = 1,
    ApplicableLocaleForRPMSoftwareUpdate = 2,
    DependsonSoftwareComponentForRPMSoftwareUpdate = 3,
    FileContainedInRPMSoftwareUpdate = 4,
    SupercededSoftwareComponentForRPMSoftwareUpdate = 5,
    ConflictingSoftwareComponentForRPMSoftwareUpdate = 6,
    SoftwareComponentContainedInRPMSoftwareUpdate = 7,
    CompanyForRPMSoftwareUpdate = 8,
    ApplicableSoftwareReleaseForRPMSoftwareUpdate = 9,
    ServiceDeskChangesAffectingResourceForRPMSoftwareUpdate = 10,
    ServiceDeskProblemsForRPMSoftwareUpdate = 11,
    IsInstalledForRPMSoftwareUpdate = 12,
    IsApplicableForRPMSoftwareUpdate = 13,
    ServiceDeskIncidentsForRPMSoftwareUpdate = 14,
    IsUpgradableForRPMSoftwareUpdate = 15,
    DefaultPackagePolicyForRPMSoftwareUpdate = 16,
  }
}
