/*
 * Schedule providers whose schedules a subclass replaces as a whole with SetSchedules; each
 * replacement raises Updated.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Common.Scheduling
{
    /// <summary>
    /// Two base classes of the same shape, one for plain schedules and one for time-zone-aware
    /// schedules. Each copies its schedules to an array at construction and on every SetSchedules,
    /// and TaskSchedules hands out that array.
    /// </summary>
    public abstract class ScheduleProvider : IScheduleProvider
    {
        private TaskSchedule[] _taskSchedules;

        protected ScheduleProvider(ICurrentTimeProvider currentTimeProvider, IEnumerable<TaskSchedule> taskSchedules)
        {
            // ToArray copies the sequence, so later changes to the caller's collection do not
            // reach this provider; a null sequence throws here.
            _taskSchedules = taskSchedules.ToArray();
        }

        /// <summary>
        /// Starts with a do-nothing handler, so Updated() can be raised with no null check even
        /// when no one has subscribed.
        /// </summary>
        public event Action Updated = Actions.DoNothing;

        public IEnumerable<TaskSchedule> TaskSchedules
        {
            // Returns the stored array itself; a reader that keeps it sees the old schedules after
            // SetSchedules, because SetSchedules swaps in a new array.
            get { return _taskSchedules; }
        }

        protected void SetSchedules(IEnumerable<TaskSchedule> taskSchedules)
        {
            _taskSchedules = taskSchedules.ToArray();
            // The new array is stored before Updated is raised, so handlers that read
            // TaskSchedules see the new schedules.
            Updated();
        }
    }

    public abstract class TimeZoneAwareScheduleProvider : ITimeZoneAwareScheduleProvider
    {
        private TimeZoneAwareTaskSchedule[] _taskSchedules;

        protected TimeZoneAwareScheduleProvider(IEnumerable<TimeZoneAwareTaskSchedule> taskSchedules)
        {
            _taskSchedules = taskSchedules.ToArray();
        }

        public event Action Updated = Actions.DoNothing;

        public IEnumerable<TimeZoneAwareTaskSchedule> TaskSchedules
        {
            get { return _taskSchedules; }
        }

        protected void SetSchedules(IEnumerable<TimeZoneAwareTaskSchedule> taskSchedules)
        {
            _taskSchedules = taskSchedules.ToArray();
            Updated();
        }
    }
}
