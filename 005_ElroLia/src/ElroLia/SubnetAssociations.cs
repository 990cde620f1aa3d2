namespace ElroLia
{
    /// <summary>
    /// Enumerates three subnet associations, numbered 0 to 2 in declaration order.
    /// </summary>
    public enum SubnetAssociations
    {
        IsInstalledForSubnet,
        IsApplicableForSubnet,
        DefaultPackageRuleForSubnet,
    }
}
