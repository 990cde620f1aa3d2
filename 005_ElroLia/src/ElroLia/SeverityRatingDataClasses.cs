namespace ElroLia
{
    /// <summary>
    /// Enumerates three severity rating data classes, with Audit at 0.
    /// </summary>
    public enum SeverityRatingDataClasses
    {
        Audit,
        D_SeverityRating,
        SeverityRatingLevel,
    }
}
