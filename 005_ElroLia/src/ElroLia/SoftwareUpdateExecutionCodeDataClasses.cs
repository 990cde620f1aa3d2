namespace ElroLia
{
    /// <summary>
    /// Enumerates two execution code data classes, numbered 0 and 1.
    /// </summary>
    public enum SoftwareUpdateExecutionCodeDataClasses
    {
        Audit,
        D_SoftwareUpdateExecutionCode,
    }
}
