namespace ElroLia
{
    /// <summary>
    /// Enumerates two data classes, where Audit is 0 and VADetails is 1.
    /// </summary>
    public enum VARegistryItemTypeDataClasses
    {
        Audit,
        VADetails,
    }
}
