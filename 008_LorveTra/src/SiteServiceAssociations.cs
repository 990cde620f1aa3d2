/*
 * Defines eight association constants, 0 through 7. ComputerForSiteService at 0 is the default,
 * and the shared seven follow.
 */
using System;namespace LorveTra
{
  public enum SiteServiceAssociations {
    ComputerForSiteService = 0,
    ServiceDeskChangesAffectingResourceForSiteService = 1,
    ServiceDeskProblemsForSiteService = 2,
    IsInstalledForSiteService = 3,
    IsApplicableForSiteService = 4,
    ServiceDeskIncidentsForSiteService = 5,
    IsUpgradableForSiteService = 6,
    DefaultPackagePolicyForSiteService = 7,
  }
}
