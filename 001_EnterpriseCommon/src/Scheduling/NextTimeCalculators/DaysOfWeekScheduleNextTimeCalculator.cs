/*
 * Finds the next run on one of the schedule's weekdays at its time of day. It starts from the
 * bound's date at that time and moves forward one day at a time, letting the time provider correct
 * each candidate to a valid local time. It stops at the first candidate that is after the bound in
 * UTC and falls on an allowed weekday.
 */
using Enterprise.Common.Helpers;

namespace Enterprise.Common.Scheduling.NextTimeCalculators
{
    public sealed class DaysOfWeekScheduleNextTimeCalculator : INextTimeCalculator
    {
        private readonly DayOfWeekSchedule _schedule;
        private readonly ICurrentTimeProvider _currentTimeProvider;

        public DaysOfWeekScheduleNextTimeCalculator(DayOfWeekSchedule schedule, ICurrentTimeProvider currentTimeProvider)
        {
            _schedule = schedule;
            _currentTimeProvider = currentTimeProvider;
        }

        public System.DateTime GetNextTime(System.DateTime lowerBoundExclusive)
        {
            // Only local or unspecified bounds are accepted.
            Guard.CheckTrue(lowerBoundExclusive.Kind != System.DateTimeKind.Utc, "lowerBoundExclusive.Kind should be local");
            // Without this check the loop below would never end, because no weekday would ever
            // match.
            if (_schedule.Days.Count == 0)
            {
                return DateTimeExtensions.Never;
            }

            var lowerBoundExclusiveUtc = _currentTimeProvider.ConvertToUtc(lowerBoundExclusive);
            var probe = CreateProbeDateTime(lowerBoundExclusive);
            var result = _currentTimeProvider.GetNearestCorrectLocalTime(probe);
            // For example, with Monday and Thursday at 08:00 and a bound on Tuesday at 12:00,
            // Tuesday 08:00 has passed and Wednesday is not allowed, so Thursday 08:00 is
            // returned.
            while (!((_currentTimeProvider.ConvertToUtc(result) > lowerBoundExclusiveUtc) && _schedule.Days.Contains(result.DayOfWeek)))
            {
                // Each step adds one day to the uncorrected probe at the schedule's time, then
                // corrects it.
                probe = probe.AddDays(1);
                result = _currentTimeProvider.GetNearestCorrectLocalTime(probe);
            }
            return result;
        }

        private System.DateTime CreateProbeDateTime(System.DateTime baseDateTime)
        {
            return new System.DateTime(
                baseDateTime.Year,
                baseDateTime.Month,
                baseDateTime.Day,
                _schedule.TimeOfDay.Hours,
                _schedule.TimeOfDay.Minutes,
                _schedule.TimeOfDay.Seconds,
                baseDateTime.Kind);
        }
    }
}
