/*
 * Defines seven association constants, 0 through 6. They are only the stems shared by every
 * association enum in this set.
 */
using System;namespace LorveTra
{
  public enum SeverityRatingAssociations {
    ServiceDeskChangesAffectingResourceForSeverityRating = 0,
    ServiceDeskProblemsForSeverityRating = 1,
    IsInstalledForSeverityRating = 2,
    IsApplicableForSeverityRating = 3,
    ServiceDeskIncidentsForSeverityRating = 4,
    IsUpgradableForSeverityRating = 5,
    DefaultPackagePolicyForSeverityRating = 6,
  }
}
