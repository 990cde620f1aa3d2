namespace ElroLia
{
    /// <summary>
    /// Enumerates four site associations, with SubnetForSite first at value 0.
    /// </summary>
    public enum SiteAssociations
    {
        SubnetForSite,
        IsInstalledForSite,
        IsApplicableForSite,
        DefaultPackageRuleForSite,
    }
}
