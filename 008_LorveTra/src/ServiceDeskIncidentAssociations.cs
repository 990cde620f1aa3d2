/*
 * Defines seven association constants, 0 through 6. ServiceDeskIncidentsForServiceDeskIncident
 * sits at 4, the same position its stem holds in the other shared-only enums.
 */
using System;namespace LorveTra
{
  public enum ServiceDeskIncidentAssociations {
    ServiceDeskChangesAffectingResourceForServiceDeskIncident = 0,
    ServiceDeskProblemsForServiceDeskIncident = 1,
    IsInstalledForServiceDeskIncident = 2,
    IsApplicableForServiceDeskIncident = 3,
    ServiceDeskIncidentsForServiceDeskIncident = 4,
    IsUpgradableForServiceDeskIncident = 5,
    DefaultPackagePolicyForServiceDeskIncident = 6,
  }
}
