/*
 * Defines seven association constants, 0 through 6. ServiceDeskProblemsForServiceDeskProblem is 1,
 * matching the problems stem's place in the change and incident enums.
 */
using System;namespace LorveTra
{
  public enum ServiceDeskProblemAssociations {
    ServiceDeskChangesAffectingResourceForServiceDeskProblem = 0,
    ServiceDeskProblemsForServiceDeskProblem = 1,
    IsInstalledForServiceDeskProblem = 2,
    IsApplicableForServiceDeskProblem = 3,
    ServiceDeskIncidentsForServiceDeskProblem = 4,
    IsUpgradableForServiceDeskProblem = 5,
    DefaultPackagePolicyForServiceDeskProblem = 6,
  }
}
