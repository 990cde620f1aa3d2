namespace ElroLia
{
    /// <summary>
    /// Enumerates six Win32 license associations, where SoftwarePurchasesForWin32License is 0 and
    /// the rest follow up to 5.
    /// </summary>
    public enum Win32LicenseAssociations
    {
        SoftwarePurchasesForWin32License,
        LocationForWin32License,
        AssignedUserForWin32License,
        IsInstalledForWin32License,
        IsApplicableForWin32License,
        DefaultPackageRuleForWin32License,
    }
}
