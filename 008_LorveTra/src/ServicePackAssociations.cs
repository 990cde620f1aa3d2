/*
 * Defines fifteen association constants numbered 0 through 14, and ApplicableLocaleForServicePack
 * at 0 is the default. The same stem sequence appears in RPMSoftwareUpdateAssociations two numbers
 * higher, so a value cast from one enum to the other names a different member.
 */
using System;namespace LorveTra
{
  public enum ServicePackAssociations {
    ApplicableLocaleForServicePack = 0,
    DependsonSoftwareComponentForServicePack = 1,
    FileContainedInServicePack = 2,
    SupercededSoftwareComponentForServicePack = 3,
    ConflictingSoftwareComponentForServicePack = 4,
    SoftwareComponentContainedInServicePack = 5,
    CompanyForServicePack = 6,
    ApplicableSoftwareReleaseForServicePack = 7,
    ServiceDeskChangesAffectingResourceForServicePack = 8,
    ServiceDeskProblemsForServicePack = 9,
    IsInstalledForServicePack = 10,
    IsApplicableForServicePack = 11,
    ServiceDeskIncidentsForServicePack = 12,
    IsUpgradableForServicePack = 13,
    DefaultPackagePolicyForServicePack = 14,
  }
}
