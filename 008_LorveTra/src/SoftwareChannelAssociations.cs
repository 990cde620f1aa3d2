/*
 * Defines sixteen association constants numbered 0 through 15.
 * TargetsSoftwareReleaseForSoftwareChannel and ParenttoChildSoftwareChannelForSoftwareChannel sit
 * at 0 and 1. From there it follows the ServicePackAssociations stems two numbers higher, up to
 * Company at 8. It has no ApplicableSoftwareRelease member, so the shared seven sit at 9 to 15.
 */
using System;namespace LorveTra
{
  public enum SoftwareChannelAssociations {
    TargetsSoftwareReleaseForSoftwareChannel = 0,
    ParenttoChildSoftwareChannelForSoftwareChannel = 1,
    ApplicableLocaleForSoftwareChannel = 2,
    DependsonSoftwareComponentForSoftwareChannel = 3,
    FileContainedInSoftwareChannel = 4,
    SupercededSoftwareComponentForSoftwareChannel = 5,
    ConflictingSoftwareComponentForSoftwareChannel = 6,
    SoftwareComponentContainedInSoftwareChannel = 7,
    CompanyForSoftwareChannel = 8,
    ServiceDeskChangesAffectingResourceForSoftwareChannel = 9,
    ServiceDeskProblemsForSoftwareChannel = 10,
    IsInstalledForSoftwareChannel = 11,
    IsApplicableForSoftwareChannel = 12,
    ServiceDeskIncidentsForSoftwareChannel = 13,
    IsUpgradableForSoftwareChannel = 14,
    DefaultPackagePolicyForSoftwareChannel = 15,
  }
}
