/*
 * Holds a time of day together with a read-only list of weekdays on which a task should run.
 * DaysOfWeekScheduleNextTimeCalculator reads both values to pick run times. Equality compares the
 * time and then the two day lists element by element, so the order of days matters as well as
 * their content.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Common.Scheduling
{
    public sealed class DayOfWeekSchedule
    {
        private readonly IList<DayOfWeek> _days;
        private readonly TimeSpan _timeOfDay;

        public DayOfWeekSchedule(TimeSpan timeOfDay)
        {
            // With no days given, all seven days are used, stored from Sunday through Saturday.
            _days =
                new List<DayOfWeek>(
                    new[]
                    {
                        DayOfWeek.Sunday, DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday,
                        DayOfWeek.Saturday
                    }).AsReadOnly();
            _timeOfDay = timeOfDay;
        }

        public DayOfWeekSchedule(TimeSpan timeOfDay, params DayOfWeek[] days)
        {
            _timeOfDay = timeOfDay;
            // A null array gives an empty list, and the weekday calculator then returns Never.
            if (days == null)
            {
                _days = new List<DayOfWeek>().AsReadOnly();
            }
            else
            {
                // Duplicates are removed and the days are sorted by enum value, so (Friday,
                // Monday, Friday) is stored as Monday, Friday.
                _days = new List<DayOfWeek>(days.Distinct().OrderBy(day => day)).AsReadOnly();
            }
        }

        public TimeSpan TimeOfDay
        {
            get { return _timeOfDay; }
        }

        public IList<DayOfWeek> Days
        {
            get { return _days; }
        }

        public override bool Equals(object obj)
        {
            if (obj == null || obj.GetType() != GetType())
            {
                return false;
            }
            var p = (DayOfWeekSchedule)obj;
            return TimeOfDay == p.TimeOfDay && Days.SequenceEqual(p.Days);
        }

        public override int GetHashCode()
        {
            int timeOfDayHashCode = TimeOfDay.GetHashCode();
            // Each day's hash is XORed onto the time's hash, so the result does not depend on the
            // order of the days.
            return Days.Aggregate(timeOfDayHashCode, (current, day) => current ^ day.GetHashCode());
        }

        public static bool operator ==(DayOfWeekSchedule p1, DayOfWeekSchedule p2)
        {
            // The static object.Equals handles null on either side before it calls the override.
            return Equals(p1, p2);
        }

        public static bool operator !=(DayOfWeekSchedule p1, DayOfWeekSchedule p2)
        {
            return !Equals(p1, p2);
        }
    }
}
