/*
 * Bundles what one TimePollingDelayedJob needs; the executer passes the same SynchronizedList to
 * every job it creates, and each job adds itself on construction and removes itself when cancelled
 * or fired.
 */
using System;
using Enterprise.Common.Threading.SynchronizedCollections;

namespace Enterprise.Common.Threading.TimePollingExecutor
{
	public sealed class TimePollingDelayedJobParameters
	{
		public TimePollingDelayedJobParameters(TimeSpan delay, Action action, IDelayedJobExecuter delayedJobExecuter, TimeSpan checkPeriod, ICurrentTimeProvider currentTimeProvider, SynchronizedList<ICheckableDelayedJob> activeJobs)
		{
			Delay = delay;
			Action = action;
			DelayedJobExecuter = delayedJobExecuter;
			CheckPeriod = checkPeriod;
			CurrentTimeProvider = currentTimeProvider;
			ActiveJobs = activeJobs;
		}

		public Action Action { get; private set; }
		public IDelayedJobExecuter DelayedJobExecuter { get; private set; }
		public TimeSpan CheckPeriod { get; private set; }
		public ICurrentTimeProvider CurrentTimeProvider { get; private set; }
		public TimeSpan Delay { get; private set; }
		/// <summary>
		/// Shared with the executer, whose forced check walks it.
		/// </summary>
		public SynchronizedList<ICheckableDelayedJob> ActiveJobs { get; private set; }
	}
}
