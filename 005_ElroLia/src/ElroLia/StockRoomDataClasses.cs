namespace ElroLia
{
    /// <summary>
    /// Enumerates three stock room data classes, with Audit first at 0.
    /// </summary>
    public enum StockRoomDataClasses
    {
        Audit,
        ConsumablesInStock,
        StockOrderDetails,
    }
}
