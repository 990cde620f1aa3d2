namespace ElroLia
{
    /// <summary>
    /// Holds a single member, Audit, whose implicit value is 0.
    /// </summary>
    public enum SoftwareProductDataClasses
    {
        Audit,
    }
}
