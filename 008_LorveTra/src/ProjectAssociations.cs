/*
 * Defines eight association constants, 0 through 7. ManagerForProject, at 0, is the enum's default
 * value.
 */
using System;namespace LorveTra
{
  public enum ProjectAssociations {
    ManagerForProject = 0,
    ServiceDeskChangesAffectingResourceForProject = 1,
    ServiceDeskProblemsForProject = 2,
    IsInstalledForProject = 3,
    IsApplicableForProject = 4,
    ServiceDeskIncidentsForProject = 5,
    IsUpgradableForProject = 6,
    DefaultPackagePolicyForProject = 7,
  }
}
