/*
 * Names the scanner data classes as twelve enum members, numbered implicitly from
 * AccountingInformation at 0 to SerialNumber at 11.
 */
namespace ElroLia
{
    public enum ScannerDataClasses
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
    }
}
