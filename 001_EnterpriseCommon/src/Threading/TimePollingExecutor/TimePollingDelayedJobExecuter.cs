/*
 * Schedules delayed jobs that, instead of a single wait, poll the current time every check period
 * on the underlying executer, so each action runs at the first check on or after its deadline. All
 * its jobs share one synchronized active list, which the forced check walks.
 */
using System;
using Enterprise.Common.Collections;
using Enterprise.Common.Threading.SynchronizedCollections;

namespace Enterprise.Common.Threading.TimePollingExecutor
{
	[Concurrent]
	public class TimePollingDelayedJobExecuter : IDelayedJobExecuter, IJobsExecutionChecker
	{
		public TimePollingDelayedJobExecuter(IDelayedJobExecuter delayedJobExecuter, TimeSpan checkPeriod, ICurrentTimeProvider currentTimeProvider)
		{
			Guard.CheckPositive(checkPeriod.Ticks, nameof(checkPeriod));
			_delayedJobExecuter = delayedJobExecuter;
			_checkPeriod = checkPeriod;
			_currentTimeProvider = currentTimeProvider;
			_activeJobs = new SynchronizedList<ICheckableDelayedJob>();
		}

		public ICancelableDelayedJob AddDelayedJob(TimeSpan delay, Action action)
		{
			// Zero delay is allowed; the action then runs at the first check.
			Guard.CheckZeroOrPositive(delay, nameof(delay));
			return new TimePollingDelayedJob(new TimePollingDelayedJobParameters(delay, action, _delayedJobExecuter, _checkPeriod,
				_currentTimeProvider, _activeJobs));
		}

		public void ForceCheckJobsExecutionTime()
		{
			// Each check is queued with zero delay on the underlying executer, so it runs there
			// rather than on the calling thread.
			_activeJobs.ForEach(job => _delayedJobExecuter.AddDelayedJob(new TimeSpan(), job.CheckJobExecutionTime));
		}

		private readonly IDelayedJobExecuter _delayedJobExecuter;
		private readonly TimeSpan _checkPeriod;
		private readonly ICurrentTimeProvider _currentTimeProvider;
		private readonly SynchronizedList<ICheckableDelayedJob> _activeJobs;
	}

}
