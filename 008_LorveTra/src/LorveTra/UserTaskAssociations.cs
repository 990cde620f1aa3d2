/*
 * Nine association names for a user task, numbered 0 to 8; AssignmentToUserTaskForUserTask is 0.
 */
namespace LorveTra
{
    public enum UserTaskAssociations
    {
        AssignmentToUserTaskForUserTask,
        DelegationToUserResourceAssociationForUserTask,
        ServiceDeskChangesAffectingResourceForUserTask,
        ServiceDeskProblemsForUserTask,
        IsInstalledForUserTask,
        IsApplicableForUserTask,
        ServiceDeskIncidentsForUserTask,
        IsUpgradableForUserTask,
        DefaultPackagePolicyForUserTask
    }
}
