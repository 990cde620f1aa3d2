/*
 * Ten data class names for a user, valued 0 to 9; WorkflowGroupDetails is 9.
 */
namespace LorveTra
{
    public enum UserDataClasses
    {
        Audit,
        Barcode,
        EmployeeID,
        GlobalActiveDirectoryDetails,
        GlobalUserContactDetails,
        GlobalUserGeneralDetails,
        GlobalWindowsUsers,
        InventoryRulePrerequisite,
        ResourceMerge,
        WorkflowGroupDetails
    }
}
