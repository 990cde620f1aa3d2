namespace ElroLia
{
    /// <summary>
    /// Enumerates four bulletin data classes, numbered 0 to 3 in declaration order.
    /// </summary>
    public enum SoftwareBulletinDataClasses
    {
        Audit,
        PMSeverityRating,
        ProviderReference,
        D_SoftwareBulletin,
    }
}
