namespace Enterprise.Scheduling.Managing
{
    /// <summary>
    /// Creates the tasks of the ids it supports.
    /// </summary>
    public interface IQuerableTaskFactory
    {
        bool Supports(string taskId);

        ITask CreateTask(string taskId);
    }
}
