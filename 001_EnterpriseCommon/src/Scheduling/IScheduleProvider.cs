/*
 * Two sources of task schedules, one plain and one time-zone-aware, each with an Updated event
 * telling subscribers to read TaskSchedules again.
 */
using System;
using System.Collections.Generic;

namespace Enterprise.Common.Scheduling
{
    public interface IScheduleProvider
    {
        event Action Updated;

        IEnumerable<TaskSchedule> TaskSchedules { get; }
    }

    public interface ITimeZoneAwareScheduleProvider
    {
        event Action Updated;

        IEnumerable<TimeZoneAwareTaskSchedule> TaskSchedules { get; }
    }
}
