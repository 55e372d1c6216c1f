/*
 * Polls a set of schedule runners from a periodic delayed job and lets each one start its task
 * when it is due. UpdateSchedules replaces the whole runner array, building one runner per
 * schedule with the task runner looked up by id, so every next start time is recomputed from the
 * current time. Pulse reads the field once and walks that array, so a swap during a pulse does not
 * affect it.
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
    public sealed class LocalTimedScheduler : IDisposable
    {
        private readonly ILocalTaskRunnerFactory _taskRunnerFactory;
        private readonly ICurrentTimeProvider _currentTimeProvider;
        private readonly IComponentLogger _logger;
        private readonly ICancelableDelayedJob _pulseJob;
        /// <summary>
        /// The array stays empty until UpdateSchedules is first called, so early pulses do nothing.
        /// </summary>
        private LocalTimedTaskScheduleRunner[] _taskScheduleRunners = new LocalTimedTaskScheduleRunner[0];

        public LocalTimedScheduler(IDelayedJobExecuter delayedJobExecuter, ILocalTaskRunnerFactory taskRunnerFactory, ICurrentTimeProvider currentTimeProvider, TimeSpan pollPeriod, IComponentLogger logger)
        {
            _taskRunnerFactory = taskRunnerFactory;
            _currentTimeProvider = currentTimeProvider;
            _logger = logger;
            // Polling starts here, before any schedules are set.
            _pulseJob = delayedJobExecuter.StartPeriodicJob(pollPeriod, Pulse);
        }

        public void UpdateSchedules(IEnumerable<TaskSchedule> taskSchedules)
        {
            _taskScheduleRunners = taskSchedules.Select(schedule => new LocalTimedTaskScheduleRunner(schedule.NextTimeCalculator, _taskRunnerFactory.GetTaskRunner(schedule.TaskId), _currentTimeProvider, _logger)).ToArray();
        }

        public void Dispose()
        {
            // Calls Cancel rather than BlockingCancel, so this does not wait for a pulse that is
            // already running.
            _pulseJob.Cancel();
        }

        private void Pulse()
        {
            _taskScheduleRunners.ForEach(runner => { runner.RunTaskIfItsTime(); });
        }
    }
}
