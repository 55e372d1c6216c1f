/*
 * Gives the schedulers a runner for a task id from the first task factory that supports the id.
 * The runner asks that factory for a fresh task on every run.
 */
using System.Linq;
using Enterprise.Scheduling;
using Enterprise.Scheduling.Managing;

namespace Enterprise.Common.Scheduling.LocalTimedScheduling
{
    public sealed class QuerableTaskRunnerFactory : ILocalTaskRunnerFactory
    {
        private readonly IQuerableTaskFactory[] _taskFactories;

        public QuerableTaskRunnerFactory(params IQuerableTaskFactory[] taskFactories)
        {
            _taskFactories = taskFactories;
        }

        public ITaskRunner GetTaskRunner(string taskId)
        {
            var taskFactory = _taskFactories.FirstOrDefault(factory => factory.Supports(taskId));
            if (taskFactory == null)
                throw TaskIdHelper.CreateNotSupportedException(taskId);
            return new TaskRunner(taskFactory, taskId);
        }

        private sealed class TaskRunner : ITaskRunner
        {
            private readonly IQuerableTaskFactory _taskFactory;
            private readonly string _taskId;

            public TaskRunner(IQuerableTaskFactory taskFactory, string taskId)
            {
                _taskFactory = taskFactory;
                _taskId = taskId;
            }

            public void Run(TaskStartReason taskStartReason)
            {
                ITask task = _taskFactory.CreateTask(_taskId);
                task.Execute(taskStartReason);
            }
        }
    }
}
