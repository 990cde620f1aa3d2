namespace ElroLia
{
    /// <summary>
    /// Enumerates three severity rating associations, numbered implicitly 0 to 2.
    /// </summary>
    public enum SeverityRatingAssociations
    {
        IsInstalledForSeverityRating,
        IsApplicableForSeverityRating,
        DefaultPackageRuleForSeverityRating,
    }
}
