/*
 * Defines seven association constants, 0 through 6. They are the same seven name stems that appear
 * in every association enum in this set.
 */
using System;namespace LorveTra
{
  public enum PurchaseOrderBaseAssociations {
    ServiceDeskChangesAffectingResourceForPurchaseOrderBase = 0,
    ServiceDeskProblemsForPurchaseOrderBase = 1,
    IsInstalledForPurchaseOrderBase = 2,
    IsApplicableForPurchaseOrderBase = 3,
    ServiceDeskIncidentsForPurchaseOrderBase = 4,
    IsUpgradableForPurchaseOrderBase = 5,
    DefaultPackagePolicyForPurchaseOrderBase = 6,
  }
}
