/*
 * A runner starts a task with a reason; the factory gives the runner for a task id.
 */
namespace Enterprise.Common.Scheduling.LocalTimedScheduling
{
    public interface ITaskRunner
    {
        void Run(TaskStartReason taskStartReason);
    }

    public interface ILocalTaskRunnerFactory
    {
        ITaskRunner GetTaskRunner(string taskId);
    }
}
