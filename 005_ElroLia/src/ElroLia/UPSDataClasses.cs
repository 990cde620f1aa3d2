namespace ElroLia
{
    /// <summary>
    /// Enumerates thirteen UPS data classes valued 0 to 12, and UPSDetails, the final member, takes
    /// 12.
    /// </summary>
    public enum UPSDataClasses
    {
        AccountingInformation,
        AssetMergeEvent,
        Audit,
        BarcodeAudit,
        BarcodeScanner,
        Comment,
        CostCenterOwnership,
        CostItems,
        Identity,
        Manufacturer,
        OwnershipDetails,
        SerialNumber,
        UPSDetails,
    }
}
