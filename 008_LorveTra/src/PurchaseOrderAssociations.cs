/*
 * Defines eight association constants, 0 through 7. After ReceiveToStockroomForPurchaseOrder at 0,
 * the other seven parallel PurchaseOrderBaseAssociations one number higher, so values can't be
 * cast across.
 */
using System;namespace LorveTra
{
  public enum PurchaseOrderAssociations {
    ReceiveToStockroomForPurchaseOrder = 0,
    ServiceDeskChangesAffectingResourceForPurchaseOrder = 1,
    ServiceDeskProblemsForPurchaseOrder = 2,
    IsInstalledForPurchaseOrder = 3,
    IsApplicableForPurchaseOrder = 4,
    ServiceDeskIncidentsForPurchaseOrder = 5,
    IsUpgradableForPurchaseOrder = 6,
    DefaultPackagePolicyForPurchaseOrder = 7,
  }
}
