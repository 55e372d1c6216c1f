/*
 * Passes a forced execution-time check to every checker given to the constructor; with none given
 * it does nothing.
 */
using Enterprise.Common.Collections;

namespace Enterprise.Common.Threading.TimePollingExecutor
{
	public sealed class AggregatedJobsExecutionChecker : IJobsExecutionChecker
	{
		public AggregatedJobsExecutionChecker(params IJobsExecutionChecker[] jobsExecutionCheckers)
		{
			_jobsExecutionCheckers = jobsExecutionCheckers;
		}

		public void ForceCheckJobsExecutionTime()
		{
			_jobsExecutionCheckers.ForEach(jobsExecutionChecker => jobsExecutionChecker.ForceCheckJobsExecutionTime());
		}

		private readonly IJobsExecutionChecker[] _jobsExecutionCheckers;
	}
}
