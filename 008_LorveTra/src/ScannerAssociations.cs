/*
 * Defines eighteen association constants numbered 0 through 17, matching RackAssociations position
 * for position. UserOwnersForScanner is 0 and so the default. An int outside 0 to 17 still casts
 * without error but names no member.
 */
using System;namespace LorveTra
{
  public enum ScannerAssociations {
    UserOwnersForScanner = 0,
    AssociatedAssetsForScanner = 1,
    BookDepreciationForScanner = 2,
    DepartmentOwnersForScanner = 3,
    CustomDepreciationForScanner = 4,
    LocationForScanner = 5,
    VirtualManagerManagesVirtualHostsForScanner = 6,
    TaxDepreciationForScanner = 7,
    CostCenterForScanner = 8,
    AssociatedCatalogItemForScanner = 9,
    StatusForScanner = 10,
    ServiceDeskChangesAffectingResourceForScanner = 11,
    ServiceDeskProblemsForScanner = 12,
    IsInstalledForScanner = 13,
    IsApplicableForScanner = 14,
    ServiceDeskIncidentsForScanner = 15,
    IsUpgradableForScanner = 16,
    DefaultPackagePolicyForScanner = 17,
  }
}
