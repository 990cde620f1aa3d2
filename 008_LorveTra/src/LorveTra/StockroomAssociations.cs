/*
 * Nine association names for a stockroom, numbered 0 to 8 in declaration order;
 * ManagerForStockroom is 0.
 */
namespace LorveTra
{
    public enum StockroomAssociations
    {
        ManagerForStockroom,
        LocationForStockroom,
        ServiceDeskChangesAffectingResourceForStockroom,
        ServiceDeskProblemsForStockroom,
        IsInstalledForStockroom,
        IsApplicableForStockroom,
        ServiceDeskIncidentsForStockroom,
        IsUpgradableForStockroom,
        DefaultPackagePolicyForStockroom
    }
}
