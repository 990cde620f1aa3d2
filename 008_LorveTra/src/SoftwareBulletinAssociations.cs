/*
 * Defines nine association constants, 0 through 8. SoftwareUpdateForSoftwareBulletin and
 * VendorForSoftwareBulletin take 0 and 1, before the shared seven at 2 to 8.
 */
using System;namespace LorveTra
{
  public enum SoftwareBulletinAssociations {
    SoftwareUpdateForSoftwareBulletin = 0,
    VendorForSoftwareBulletin = 1,
    ServiceDeskChangesAffectingResourceForSoftwareBulletin = 2,
    ServiceDeskProblemsForSoftwareBulletin = 3,
    IsInstalledForSoftwareBulletin = 4,
    IsApplicableForSoftwareBulletin = 5,
    ServiceDeskIncidentsForSoftwareBulletin = 6,
    IsUpgradableForSoftwareBulletin = 7,
    DefaultPackagePolicyForSoftwareBulletin = 8,
  }
}
