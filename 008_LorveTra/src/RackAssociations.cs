/*
 * Defines eighteen association constants numbered 0 through 17. It has the same members at the
 * same numbers as ScannerAssociations. UserOwners is at 0 as the default, and the seven shared
 * stems occupy 11 to 17.
 */
using System;namespace LorveTra
{
  public enum RackAssociations {
    UserOwnersForRack = 0,
    AssociatedAssetsForRack = 1,
    BookDepreciationForRack = 2,
    DepartmentOwnersForRack = 3,
    CustomDepreciationForRack = 4,
    LocationForRack = 5,
    VirtualManagerManagesVirtualHostsForRack = 6,
    TaxDepreciationForRack = 7,
    CostCenterForRack = 8,
    AssociatedCatalogItemForRack = 9,
    StatusForRack = 10,
    ServiceDeskChangesAffectingResourceForRack = 11,
    ServiceDeskProblemsForRack = 12,
    IsInstalledForRack = 13,
    IsApplicableForRack = 14,
    ServiceDeskIncidentsForRack = 15,
    IsUpgradableForRack = 16,
    DefaultPackagePolicyForRack = 17,
  }
}
