namespace ElroLia
{
    /// <summary>
    /// Holds only Audit, at value 0, which is also the enum's default.
    /// </summary>
    public enum SoftwareTypeDataClasses
    {
        Audit,
    }
}
