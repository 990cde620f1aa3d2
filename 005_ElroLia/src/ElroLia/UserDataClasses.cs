namespace ElroLia
{
    /// <summary>
    /// Enumerates seven user data classes in alphabetical order, with values 0 to 6.
    /// </summary>
    public enum UserDataClasses
    {
        Audit,
        EmployeeID,
        GlobalActiveDirectoryDetails,
        GlobalUserContactDetails,
        GlobalUserGeneralDetails,
        GlobalWindowsUsers,
        Identity,
    }
}
