namespace ElroLia
{
    /// <summary>
    /// Holds only Audit, which is therefore both value 0 and the enum's default.
    /// </summary>
    public enum SoftwareInstallationFileDataClasses
    {
        Audit,
    }
}
