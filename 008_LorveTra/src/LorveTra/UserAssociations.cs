/*
 * Fourteen association names for a user, numbered 0 to 13; ManagerForUser is 6, just before the
 * seven shared ServiceDesk, Is and DefaultPackagePolicy entries.
 */
namespace LorveTra
{
    public enum UserAssociations
    {
        CompanyForUser,
        LocationForUser,
        DepartmentForUser,
        TaskAssignmentToUserForUser,
        DirectReportsForUser,
        WorkflowProcessContactToUserAssociationForUser,
        ManagerForUser,
        ServiceDeskChangesAffectingResourceForUser,
        ServiceDeskProblemsForUser,
        IsInstalledForUser,
        IsApplicableForUser,
        ServiceDeskIncidentsForUser,
        IsUpgradableForUser,
        DefaultPackagePolicyForUser
    }
}
