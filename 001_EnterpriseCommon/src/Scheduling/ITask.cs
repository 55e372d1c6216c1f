/*
 * A task is run through Execute with the reason it started; DoingNothingTask returns at once and
 * does nothing.
 */
using Enterprise.Common.Scheduling;

namespace Enterprise.Scheduling
{
    public interface ITask
    {
        void Execute(TaskStartReason taskStartReason);
    }

    public sealed class DoingNothingTask : ITask
    {
        public void Execute(TaskStartReason taskStartReason)
        {
        }
    }
}
