/*
 * Five task states; Completed is 0, so default(TaskStatus) is Completed.
 */
namespace LorveTra
{
    public enum TaskStatus
    {
        Completed,
        Pending,
        ReadyToWake,
        Running,
        Sleeping
    }
}
