/*
 * Defines eight association constants, 0 through 7. SubnetForSite is 0 and the default.
 */
using System;namespace LorveTra
{
  public enum SiteAssociations {
    SubnetForSite = 0,
    ServiceDeskChangesAffectingResourceForSite = 1,
    ServiceDeskProblemsForSite = 2,
    IsInstalledForSite = 3,
    IsApplicableForSite = 4,
    ServiceDeskIncidentsForSite = 5,
    IsUpgradableForSite = 6,
    DefaultPackagePolicyForSite = 7,
  }
}
