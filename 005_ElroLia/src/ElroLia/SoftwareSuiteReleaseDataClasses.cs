namespace ElroLia
{
    /// <summary>
    /// Enumerates two suite release data classes, numbered implicitly 0 and 1.
    /// </summary>
    public enum SoftwareSuiteReleaseDataClasses
    {
        Audit,
        D_SoftwareComponent,
    }
}
