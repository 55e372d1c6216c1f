/*
 * Binds a task id to the calculator that decides when the task next runs. LocalTimedScheduler
 * turns each of these into a runner by looking up the task runner for the id.
 */
using Enterprise.Common.Scheduling.NextTimeCalculators;

namespace Enterprise.Common.Scheduling
{
    public class TaskSchedule
    {
        public TaskSchedule(INextTimeCalculator nextTimeCalculator, string taskId)
        {
            NextTimeCalculator = nextTimeCalculator;
            TaskId = taskId;
        }

        public string TaskId { get; private set; }

        public INextTimeCalculator NextTimeCalculator { get; private set; }

        public override string ToString()
        {
            return $"TaskId: {TaskId}, NextTimeCalculator: {NextTimeCalculator}";
        }
    }
}
