/*
 * Runs tasks on their schedules by polling. A periodic job started in the constructor calls Pulse
 * every poll period, and each pulse asks every schedule runner to run its task if it is due.
 * UpdateSchedules replaces the whole runner set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Collections;
using Enterprise.Common.Logging;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Scheduling.LocalTimedScheduling
{
    [Concurrent]
    public sealed class TimeZoneAwareScheduler : IDisposable
    {
        private LocalTimedTaskScheduleRunner[] _taskScheduleRunners;

        private readonly ILocalTaskRunnerFactory _taskRunnerFactory;

        private readonly ICancelableDelayedJob _pulseJob;

        private readonly IComponentLogger _logger;

        public TimeZoneAwareScheduler(IDelayedJobExecuter delayedJobExecuter, ILocalTaskRunnerFactory taskRunnerFactory,
            TimeSpan pollPeriod, IComponentLogger logger)
        {
            _logger = logger;
            // Empty until the first UpdateSchedules, so early pulses do nothing.
            _taskScheduleRunners = new LocalTimedTaskScheduleRunner[0];
            _taskRunnerFactory = taskRunnerFactory;
            _pulseJob = delayedJobExecuter.StartPeriodicJob(pollPeriod, Pulse);
        }

        public void UpdateSchedules(IEnumerable<TimeZoneAwareTaskSchedule> taskSchedules)
        {
            // ToArray builds the runners once, whereas a lazy sequence would create new runners on
            // every pulse. A pulse already iterating keeps the previous array, because the field
            // is read once per pulse.
            _taskScheduleRunners = taskSchedules.Select(CreateScheduleRunner).ToArray();
        }

        public void Dispose()
        {
            _pulseJob.Cancel();
        }

        private void Pulse()
        {
            _taskScheduleRunners.ForEach(runner => runner.RunTaskIfItsTime());
        }

        private LocalTimedTaskScheduleRunner CreateScheduleRunner(TimeZoneAwareTaskSchedule schedule)
        {
            return new LocalTimedTaskScheduleRunner(schedule.NextTimeCalculator, _taskRunnerFactory.GetTaskRunner(schedule.TaskId), 
                schedule.TimeProvider, _logger);
        }
    }
}
