namespace ElroLia
{
    /// <summary>
    /// Holds just Audit, at value 0, which default() also yields.
    /// </summary>
    public enum SoftwarePackageDataClasses
    {
        Audit,
    }
}
