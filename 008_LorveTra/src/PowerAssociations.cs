/*
 * Defines nine int-backed association constants numbered 0 through 8 with no gaps, so
 * default(PowerAssociations) equals NetworkResourceForPower.
 */
using System;namespace LorveTra
{
  public enum PowerAssociations {
    NetworkResourceForPower = 0,
    UPSForPower = 1,
    ServiceDeskChangesAffectingResourceForPower = 2,
    ServiceDeskProblemsForPower = 3,
    IsInstalledForPower = 4,
    IsApplicableForPower = 5,
    ServiceDeskIncidentsForPower = 6,
    IsUpgradableForPower = 7,
    DefaultPackagePolicyForPower = 8,
  }
}
