/*
 * Runs the jobs due at the current time and blocks until they finish. It first forces the
 * execution checker to check job times, then waits on the jobs waiter.
 */
using Enterprise.Common.Threading;
using Enterprise.Common.Threading.TimePollingExecutor;

namespace Enterprise.Common.Time
{
    public sealed class ScheduleDrivenJobsSupervisor : IScheduleDrivenJobsSupervisor
    {
        readonly IJobsWaiter _jobsWaiter;
        readonly IJobsExecutionChecker _jobsExecutionChecker;

        public ScheduleDrivenJobsSupervisor(IJobsWaiter jobsWaiter, IJobsExecutionChecker jobsExecutionChecker)
        {
            _jobsWaiter = jobsWaiter;
            _jobsExecutionChecker = jobsExecutionChecker;
        }

        public void DoEverythingThatIsDueByNow()
        {
            // Checking first lets the wait that follows include the jobs this check starts.
            _jobsExecutionChecker.ForceCheckJobsExecutionTime();
            // Would wait for jobs to complete all jobs due by now
            _jobsWaiter.WaitForAllJobsToComplete();
        }
    }
}
