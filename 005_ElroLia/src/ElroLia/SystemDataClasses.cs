namespace ElroLia
{
    /// <summary>
    /// Holds only Audit, which is valued 0 and equals the enum's default.
    /// </summary>
    public enum SystemDataClasses
    {
        Audit,
    }
}
