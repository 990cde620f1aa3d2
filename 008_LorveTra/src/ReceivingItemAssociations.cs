/*
 * Defines seven association constants, 0 through 6. They have the same stems and order as
 * PurchaseOrderBaseAssociations, apart from the suffix.
 */
using System;namespace LorveTra
{
  public enum ReceivingItemAssociations {
    ServiceDeskChangesAffectingResourceForReceivingItem = 0,
    ServiceDeskProblemsForReceivingItem = 1,
    IsInstalledForReceivingItem = 2,
    IsApplicableForReceivingItem = 3,
    ServiceDeskIncidentsForReceivingItem = 4,
    IsUpgradableForReceivingItem = 5,
    DefaultPackagePolicyForReceivingItem = 6,
  }
}
