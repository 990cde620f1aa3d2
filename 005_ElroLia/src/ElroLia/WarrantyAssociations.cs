namespace ElroLia
{
    /// <summary>
    /// Enumerates five warranty associations, numbered 0 through 4 by position.
    /// </summary>
    public enum WarrantyAssociations
    {
        LocationForWarranty,
        AssignedUserForWarranty,
        IsInstalledForWarranty,
        IsApplicableForWarranty,
        DefaultPackageRuleForWarranty,
    }
}
