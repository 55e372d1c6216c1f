/*
 * Checks that the delay is not negative and wraps the action in a DelayedJob on the shared job
 * executer. The delay starts counting as soon as the job is created, and the job returned can be
 * canceled.
 */
using System;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Scheduling
{
    public sealed class DelayedJobExecuter : IDelayedJobExecuter
    {
        private readonly IJobExecuter _jobExecuter;
        public DelayedJobExecuter(IJobExecuter jobExecuter)
        {
            _jobExecuter = jobExecuter;
        }

        public ICancelableDelayedJob AddDelayedJob(TimeSpan delay, Action action)
        {
            Guard.CheckZeroOrPositive(delay, "delay");
            return new DelayedJob(_jobExecuter, delay, action);
        }
    }
}
