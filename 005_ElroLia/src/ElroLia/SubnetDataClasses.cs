namespace ElroLia
{
    /// <summary>
    /// Enumerates two subnet data classes, where Audit is 0 and D_Subnet is 1.
    /// </summary>
    public enum SubnetDataClasses
    {
        Audit,
        D_Subnet,
    }
}
