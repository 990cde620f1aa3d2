/*
 * Nineteen association names for a UPS, numbered 0 to 18 in declaration order.
 */
namespace LorveTra
{
    public enum UPSAssociations
    {
        UserOwnersForUPS,
        AssociatedAssetsForUPS,
        BookDepreciationForUPS,
        DepartmentOwnersForUPS,
        CustomDepreciationForUPS,
        LocationForUPS,
        VirtualManagerManagesVirtualHostsForUPS,
        TaxDepreciationForUPS,
        CostCenterForUPS,
        AssociatedCatalogItemForUPS,
        StatusForUPS,
        ServiceDeskChangesAffectingResourceForUPS,
        ServiceDeskProblemsForUPS,
        IsInstalledForUPS,
        IsApplicableForUPS,
        ServiceDeskIncidentsForUPS,
        IsUpgradableForUPS,
        DefaultPackagePolicyForUPS,
        /// <summary>
        /// This last member is 18 and follows DefaultPackagePolicyForUPS at 17, so it sits after
        /// the seven ServiceDesk, Is and DefaultPackagePolicy names that each association enum here
        /// carries.
        /// </summary>
        NetworkResourceForUPS
    }
}
