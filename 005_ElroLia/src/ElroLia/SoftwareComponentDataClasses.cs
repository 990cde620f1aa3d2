namespace ElroLia
{
    /// <summary>
    /// Enumerates two component data classes, where Audit is 0 and D_SoftwareComponent is 1.
    /// </summary>
    public enum SoftwareComponentDataClasses
    {
        Audit,
        D_SoftwareComponent,
    }
}
