/*
 * Defines seven association constants, 0 through 6. They hold just the seven stems shared by every
 * association enum here.
 */
using System;namespace LorveTra
{
  public enum SecurityResourceAssociations {
    ServiceDeskChangesAffectingResourceForSecurityResource = 0,
    ServiceDeskProblemsForSecurityResource = 1,
    IsInstalledForSecurityResource = 2,
    IsApplicableForSecurityResource = 3,
    ServiceDeskIncidentsForSecurityResource = 4,
    IsUpgradableForSecurityResource = 5,
    DefaultPackagePolicyForSecurityResource = 6,
  }
}
