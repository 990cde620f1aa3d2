namespace ElroLia
{
    /// <summary>
    /// Holds one member, Audit, which equals 0 and is also the enum's default.
    /// </summary>
    public enum SoftwareInstallationOptionDataClasses
    {
        Audit,
    }
}
