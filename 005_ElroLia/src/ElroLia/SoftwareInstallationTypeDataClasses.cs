namespace ElroLia
{
    /// <summary>
    /// Enumerates three installation type data classes, from Audit at 0 to
    /// SoftwareInstallationTypeOptions at 2.
    /// </summary>
    public enum SoftwareInstallationTypeDataClasses
    {
        Audit,
        D_SoftwareInstallationType,
        SoftwareInstallationTypeOptions,
    }
}
