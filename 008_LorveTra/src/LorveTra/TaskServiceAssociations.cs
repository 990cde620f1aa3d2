/*
 * Eight association names for a task service, numbered 0 to 7; ComputerForTaskService is 0 and the
 * default.
 */
namespace LorveTra
{
    public enum TaskServiceAssociations
    {
        ComputerForTaskService,
        ServiceDeskChangesAffectingResourceForTaskService,
        ServiceDeskProblemsForTaskService,
        IsInstalledForTaskService,
        IsApplicableForTaskService,
        ServiceDeskIncidentsForTaskService,
        IsUpgradableForTaskService,
        DefaultPackagePolicyForTaskService
    }
}
