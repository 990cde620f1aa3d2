/*
 * Seven association names for a user task delegation, with implicit values 0 to 6.
 */
namespace LorveTra
{
    public enum UserTaskDelegationAssociations
    {
        ServiceDeskChangesAffectingResourceForUserTaskDelegation,
        ServiceDeskProblemsForUserTaskDelegation,
        IsInstalledForUserTaskDelegation,
        IsApplicableForUserTaskDelegation,
        ServiceDeskIncidentsForUserTaskDelegation,
        IsUpgradableForUserTaskDelegation,
        DefaultPackagePolicyForUserTaskDelegation
    }
}
