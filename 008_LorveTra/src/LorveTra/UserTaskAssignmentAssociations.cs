/*
 * Seven association names for a user task assignment, numbered 0 to 6 in declaration order.
 */
namespace LorveTra
{
    public enum UserTaskAssignmentAssociations
    {
        ServiceDeskChangesAffectingResourceForUserTaskAssignment,
        ServiceDeskProblemsForUserTaskAssignment,
        IsInstalledForUserTaskAssignment,
        IsApplicableForUserTaskAssignment,
        ServiceDeskIncidentsForUserTaskAssignment,
        IsUpgradableForUserTaskAssignment,
        DefaultPackagePolicyForUserTaskAssignment
    }
}
