/*
 * Immutable value that pairs a time of day with a day-of-month index, with no range check on the
 * index.
 */
using System;

namespace Enterprise.Common.Scheduling
{
    public sealed class MonthlySchedule
    {
        public MonthlySchedule(TimeSpan timeOfDay, int dayOfMonthIndex)
        {
            TimeOfDay = timeOfDay;
            DayOfMonthIndex = dayOfMonthIndex;
        }

        public TimeSpan TimeOfDay { get; }

        public int DayOfMonthIndex { get; }

        public override bool Equals(object obj)
        {
            var schedule = obj as MonthlySchedule;
            if (schedule == null)
            {
                return false;
            }
            return schedule.DayOfMonthIndex == DayOfMonthIndex && schedule.TimeOfDay == TimeOfDay;
        }

        public override int GetHashCode()
        {
            // Equal schedules have equal fields, so their XORed hashes match.
            return DayOfMonthIndex.GetHashCode() ^ TimeOfDay.GetHashCode();
        }
    }
}
