/*
 * Tracks the next start time of one task and starts the task once the clock reaches it. The
 * constructor computes the first start time from the current time. Each RunTaskIfItsTime call
 * compares the current local time with the stored time, runs the task with reason Scheduled, and
 * asks the calculator for the next time after the moment of the check. Every computed time must be
 * later than its bound and must be either local or Never.
 */
using System;
using Enterprise.Common.Logging;
using Enterprise.Common.Scheduling.NextTimeCalculators;

namespace Enterprise.Common.Scheduling.LocalTimedScheduling
{
    public sealed class LocalTimedTaskScheduleRunner
    {
        private DateTime _nextStartTime;
        private readonly INextTimeCalculator _nextTimeCalculator;
        private readonly ITaskRunner _taskRunner;
        private readonly ICurrentTimeProvider _currentTimeProvider;
        private readonly IComponentLogger _logger;

        public LocalTimedTaskScheduleRunner(INextTimeCalculator nextTimeCalculator, ITaskRunner taskRunner, ICurrentTimeProvider currentTimeProvider, IComponentLogger logger)
        {
            _nextTimeCalculator = nextTimeCalculator;
            _taskRunner = taskRunner;
            _currentTimeProvider = currentTimeProvider;
            _logger = logger;
            // Without this, _nextStartTime would be default(DateTime), which every current time
            // exceeds, so the task would run on the first pulse.
            ResetNextStartTime();
        }

        public void RunTaskIfItsTime()
        {
            DateTime now = _currentTimeProvider.GetCurrentLocalTime();
            if (now < _nextStartTime)
            {
                return;
            }
            // If Run throws, the start time is left unchanged and the task is tried again on the
            // next pulse.
            _taskRunner.Run(TaskStartReason.Scheduled);
            // The next time is measured from the moment of the check, not from the missed start,
            // so missed slots are not replayed. For example, a five-minute schedule polled late at
            // 10:12 runs once and next runs at 10:15.
            UpdateNextStartTime(now);
        }

        public void ResetNextStartTime()
        {
            UpdateNextStartTime(_currentTimeProvider.GetCurrentLocalTime());
        }

        private void UpdateNextStartTime(DateTime lowerBound)
        {
            var nextTime = _nextTimeCalculator.GetNextTime(lowerBound);
            // The time must be strictly later than the bound, so one check can never run the task
            // twice.
            Guard.CheckTrue(nextTime > lowerBound, "INextTimeCalculator returned invalid next start time");
            Guard.CheckTrue(nextTime.IsLocalOrNeverRunTime(), "INextTimeCalculator returned non-local time");
            _nextStartTime = nextTime;
            _logger.WriteVerbose("Next start time" + _nextStartTime);
        }
    }
}
