/*
 * Defines nine association constants, 0 through 8. RequestorForPurchaseRequest and
 * CheckStockroomForPurchaseRequest take 0 and 1, and the seven shared stems follow from 2.
 */
using System;namespace LorveTra
{
  public enum PurchaseRequestAssociations {
    RequestorForPurchaseRequest = 0,
    CheckStockroomForPurchaseRequest = 1,
    ServiceDeskChangesAffectingResourceForPurchaseRequest = 2,
    ServiceDeskProblemsForPurchaseRequest = 3,
    IsInstalledForPurchaseRequest = 4,
    IsApplicableForPurchaseRequest = 5,
    ServiceDeskIncidentsForPurchaseRequest = 6,
    IsUpgradableForPurchaseRequest = 7,
    DefaultPackagePolicyForPurchaseRequest = 8,
  }
}
