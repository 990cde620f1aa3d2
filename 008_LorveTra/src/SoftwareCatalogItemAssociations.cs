/*
 * Defines eight association constants, 0 through 7. The shared seven fill 0 to 6, and
 * CatalogforCatalogEntryForSoftwareCatalogItem comes after them at 7.
 */
using System;namespace LorveTra
{
  public enum SoftwareCatalogItemAssociations {
    ServiceDeskChangesAffectingResourceForSoftwareCatalogItem = 0,
    ServiceDeskProblemsForSoftwareCatalogItem = 1,
    IsInstalledForSoftwareCatalogItem = 2,
    IsApplicableForSoftwareCatalogItem = 3,
    ServiceDeskIncidentsForSoftwareCatalogItem = 4,
    IsUpgradableForSoftwareCatalogItem = 5,
    DefaultPackagePolicyForSoftwareCatalogItem = 6,
    CatalogforCatalogEntryForSoftwareCatalogItem = 7,
  }
}
