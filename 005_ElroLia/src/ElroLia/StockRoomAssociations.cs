namespace ElroLia
{
    /// <summary>
    /// Enumerates five stock room associations, valued implicitly 0 through 4 by position.
    /// </summary>
    public enum StockRoomAssociations
    {
        ManagerForStockRoom,
        LocationForStockRoom,
        IsInstalledForStockRoom,
        IsApplicableForStockRoom,
        DefaultPackageRuleForStockRoom,
    }
}
