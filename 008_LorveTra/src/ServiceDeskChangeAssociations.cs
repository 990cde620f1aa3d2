/*
 * Defines seven association constants, 0 through 6, covering only the shared stems. They are
 * numbered as in ServiceDeskIncidentAssociations and ServiceDeskProblemAssociations.
 */
using System;namespace LorveTra
{
  public enum ServiceDeskChangeAssociations {
    ServiceDeskChangesAffectingResourceForServiceDeskChange = 0,
    ServiceDeskProblemsForServiceDeskChange = 1,
    IsInstalledForServiceDeskChange = 2,
    IsApplicableForServiceDeskChange = 3,
    ServiceDeskIncidentsForServiceDeskChange = 4,
    IsUpgradableForServiceDeskChange = 5,
    DefaultPackagePolicyForServiceDeskChange = 6,
  }
}
