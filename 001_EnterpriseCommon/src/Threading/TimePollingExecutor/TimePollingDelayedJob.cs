/*
 * Runs its action once, when a check finds the deadline reached: the constructor sets the
 * deadline, joins the shared active list and starts a periodic check, and every check, periodic or
 * forced, compares the clock with the deadline under a lock, then cancels polling before running
 * the action.
 */
using System;

namespace Enterprise.Common.Threading.TimePollingExecutor
{
	internal sealed class TimePollingDelayedJob : ICancelableDelayedJob, ICheckableDelayedJob
	{
		public TimePollingDelayedJob(TimePollingDelayedJobParameters parameters)
		{
			_parameters = parameters;

			// DateTime.Add would throw for TimeSpan.MaxValue, so that delay maps to a deadline
			// that is never reached.
			_nextStartTime = _parameters.Delay == TimeSpan.MaxValue
				? DateTime.MaxValue
				: _parameters.CurrentTimeProvider.GetCurrentUtcTime().Add(_parameters.Delay);

			parameters.ActiveJobs.Add(this);


			_checkDelayedJob = _parameters.DelayedJobExecuter.StartPeriodicJob(_parameters.CheckPeriod, CheckJobExecutionTimeCore);
		}

		public void Cancel()
		{
			CancelCore(_checkDelayedJob);
		}

		public void BlockingCancel()
		{
			_parameters.ActiveJobs.Remove(this);
			_checkDelayedJob.BlockingCancel();
		}

		public void CheckJobExecutionTime()
		{
			CheckJobExecutionTimeCore(_checkDelayedJob);
		}

		private void CheckJobExecutionTimeCore(ICancelableDelayedJob checkDelayedJob)
		{
			lock (_syncRoot)
			{
				DateTime currentTime = _parameters.CurrentTimeProvider.GetCurrentUtcTime();
				CheckAndAdjustNextStartTime(currentTime);
				if (!_jobFinished && currentTime >= _nextStartTime)
				{
					_jobFinished = true;
					CancelCore(checkDelayedJob);
					_parameters.Action();
				}
			}
		}

		private void CheckAndAdjustNextStartTime(DateTime currentTime)
		{
			// Handles the clock moving backwards: with a 10 minute delay, a 12:10 deadline and the
			// clock at 11:00, 70 minutes remain, so the deadline becomes 11:10.
			if (_nextStartTime - currentTime > _parameters.Delay)
				_nextStartTime = currentTime.Add(_parameters.Delay);
		}

		private void CancelCore(ICancelableDelayedJob checkDelayedJob)
		{
			_parameters.ActiveJobs.Remove(this);
			checkDelayedJob.Cancel();
		}

		private Boolean _jobFinished;
		private DateTime _nextStartTime;
		private readonly TimePollingDelayedJobParameters _parameters;
		/// <summary>
		/// Empty until the constructor assigns the periodic check, so a forced check arriving in
		/// between has a job to cancel.
		/// </summary>
		private readonly ICancelableDelayedJob _checkDelayedJob = EmptyCancelableDelayedJob.Instance;
		private readonly Object _syncRoot = new Object();
	}
}
