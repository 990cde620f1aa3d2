namespace ElroLia
{
    /// <summary>
    /// Holds a single site data class, Audit, whose value is 0, so default(SiteDataClasses) equals
    /// Audit.
    /// </summary>
    public enum SiteDataClasses
    {
        Audit,
    }
}
