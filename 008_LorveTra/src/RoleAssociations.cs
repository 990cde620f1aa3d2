/*
 * Defines eight association constants, 0 through 7. TrusteeForRole is 0 and so the default value.
 */
using System;namespace LorveTra
{
  public enum RoleAssociations {
    TrusteeForRole = 0,
    ServiceDeskChangesAffectingResourceForRole = 1,
    ServiceDeskProblemsForRole = 2,
    IsInstalledForRole = 3,
    IsApplicableForRole = 4,
    ServiceDeskIncidentsForRole = 5,
    IsUpgradableForRole = 6,
    DefaultPackagePolicyForRole = 7,
  }
}
