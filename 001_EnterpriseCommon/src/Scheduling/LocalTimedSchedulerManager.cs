/*
 * Keeps a TimeZoneAwareScheduler in step with a schedule provider: whenever the provider raises
 * Updated, its current task schedules are handed to the scheduler.
 */
using Enterprise.Common.Scheduling.LocalTimedScheduling;

namespace Enterprise.Common.Scheduling
{
    public sealed class LocalTimedSchedulerManager
    {
        private readonly ITimeZoneAwareScheduleProvider _schedulesProvider;
        private readonly TimeZoneAwareScheduler _scheduler;

        public LocalTimedSchedulerManager(ITimeZoneAwareScheduleProvider schedulesProvider, TimeZoneAwareScheduler scheduler)
        {
            _schedulesProvider = schedulesProvider;
            _scheduler = scheduler;

            // Subscribing before the first load means an update raised in between is not lost.
            _schedulesProvider.Updated += OnSchedulesUpdated;
            OnSchedulesUpdated();
        }

        private void OnSchedulesUpdated()
        {
            _scheduler.UpdateSchedules(_schedulesProvider.TaskSchedules);
        }
    }
}
