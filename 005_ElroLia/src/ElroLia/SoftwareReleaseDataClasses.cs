namespace ElroLia
{
    /// <summary>
    /// Enumerates two release data classes, with Audit at 0 and D_SoftwareComponent at 1.
    /// </summary>
    public enum SoftwareReleaseDataClasses
    {
        Audit,
        D_SoftwareComponent,
    }
}
