/*
 * Defines nine association constants, 0 through 8. LocationForServiceLevelAgreement and
 * AssignedUserForServiceLevelAgreement take 0 and 1, so the shared seven run from 2 to 8.
 */
using System;namespace LorveTra
{
  public enum ServiceLevelAgreementAssociations {
    LocationForServiceLevelAgreement = 0,
    AssignedUserForServiceLevelAgreement = 1,
    ServiceDeskChangesAffectingResourceForServiceLevelAgreement = 2,
    ServiceDeskProblemsForServiceLevelAgreement = 3,
    IsInstalledForServiceLevelAgreement = 4,
    IsApplicableForServiceLevelAgreement = 5,
    ServiceDeskIncidentsForServiceLevelAgreement = 6,
    IsUpgradableForServiceLevelAgreement = 7,
    DefaultPackagePolicyForServiceLevelAgreement = 8,
  }
}
