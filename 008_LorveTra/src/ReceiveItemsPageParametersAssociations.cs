/*
 * Defines nine association constants, 0 through 8. The seven shared stems come first, at 0 to 6,
 * and the two ReceivedAssets members follow at 7 and 8. PurchaseRequestAssociations places its own
 * two specific members first instead.
 */
using System;namespace LorveTra
{
  public enum ReceiveItemsPageParametersAssociations {
    ServiceDeskChangesAffectingResourceForReceiveItemsPageParameters = 0,
    ServiceDeskProblemsForReceiveItemsPageParameters = 1,
    IsInstalledForReceiveItemsPageParameters = 2,
    IsApplicableForReceiveItemsPageParameters = 3,
    ServiceDeskIncidentsForReceiveItemsPageParameters = 4,
    IsUpgradableForReceiveItemsPageParameters = 5,
    DefaultPackagePolicyForReceiveItemsPageParameters = 6,
    ReceivedAssetsStatusForReceiveItemsPageParameters = 7,
    ReceivedAssetsLocationForReceiveItemsPageParameters = 8,
  }
}
