/*
 * Why a task run began: unknown, by hand, or by its schedule.
 */
namespace Enterprise.Common.Scheduling
{
    public enum TaskStartReason
    {
        Unknown,
        Manual,
        Scheduled
    }
}
