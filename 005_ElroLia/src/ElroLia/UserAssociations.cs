namespace ElroLia
{
    /// <summary>
    /// Enumerates eight user associations, numbered implicitly from CompanyForUser at 0 up to 7.
    /// </summary>
    public enum UserAssociations
    {
        CompanyForUser,
        LocationForUser,
        DepartmentForUser,
        DirectReportsForUser,
        ManagerForUser,
        IsInstalledForUser,
        IsApplicableForUser,
        DefaultPackageRuleForUser,
    }
}
