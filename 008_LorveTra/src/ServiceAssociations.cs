/*
 * Defines thirteen association constants, 0 through 12. Six service-specific members fill 0 to 5,
 * from BusinessOwnerForService to ChangeOwnerForService, and the shared seven follow at 6 to 12.
 */
using System;namespace LorveTra
{
  public enum ServiceAssociations {
    BusinessOwnerForService = 0,
    SLAForService = 1,
    DependentCIsForService = 2,
    ITOwnerForService = 3,
    SupportingSystemsForService = 4,
    ChangeOwnerForService = 5,
    ServiceDeskChangesAffectingResourceForService = 6,
    ServiceDeskProblemsForService = 7,
    IsInstalledForService = 8,
    IsApplicableForService = 9,
    ServiceDeskIncidentsForService = 10,
    IsUpgradableForService = 11,
    DefaultPackagePolicyForService = 12,
  }
}
