/*
 * Finds the next run on a fixed day of the month at a fixed time. It builds a candidate in the
 * bound's month, clamping the day to the length of that month, and lets the time provider move it
 * to a valid local time. If that candidate lies after the bound in UTC, it is returned; otherwise
 * the same candidate is built for the following month.
 */
using System;
using Enterprise.Common.Helpers;

namespace Enterprise.Common.Scheduling.NextTimeCalculators
{
    public sealed class DayOfMonthNextTimeCalculator : INextTimeCalculator
    {
        private readonly int _dayOfMonth;
        private readonly TimeSpan _timeOfDay;
        private readonly ICurrentTimeProvider _currentTimeProvider;

        public DayOfMonthNextTimeCalculator(int dayOfMonth, TimeSpan timeOfDay, ICurrentTimeProvider currentTimeProvider)
        {
            Guard.CheckTrue(dayOfMonth > 0 && dayOfMonth <= 31, "dayOfMonth");
            _dayOfMonth = dayOfMonth;
            _timeOfDay = timeOfDay;
            _currentTimeProvider = currentTimeProvider;
        }

        public DateTime GetNextTime(DateTime lowerBound)
        {
            // A UTC bound is allowed only when the provider's local zone id is UTC.
            Guard.CheckTrue(lowerBound.Kind != DateTimeKind.Utc || _currentTimeProvider.LocalTimeZoneInfo.Id == "UTC", "_currentTimeProvider.LocalTimeZoneInfo.Id equal UTC when lowerBound kind is equal utc");
            DateTime lowerBoundUtc = _currentTimeProvider.ConvertToUtc(lowerBound);

            DateTime probeTime = _currentTimeProvider.GetNearestCorrectLocalTime(CreateProbeDateTime(lowerBound));
            // The comparison is made in UTC, so daylight-saving shifts cannot reorder the
            // candidate and the bound.
            if (_currentTimeProvider.ConvertToUtc(probeTime) > lowerBoundUtc)
            {
                return probeTime;
            }

            // For example, with day 31 at 09:00 and a bound on the 31st at 10:00, this month's
            // candidate has passed, so the next month is tried; if that month has 30 days, the run
            // is the 30th at 09:00.
            DateTime probeLater = lowerBound.AddMonths(1);
            probeTime = _currentTimeProvider.GetNearestCorrectLocalTime(CreateProbeDateTime(probeLater));
            return probeTime;
        }

        private DateTime CreateProbeDateTime(DateTime baseDateTime)
        {
            // Only whole seconds are used, so the milliseconds of _timeOfDay are dropped; the
            // bound's Kind is kept.
            return new DateTime(
                baseDateTime.Year,
                baseDateTime.Month,
                Math.Min(_dayOfMonth, DateTime.DaysInMonth(baseDateTime.Year, baseDateTime.Month)),
                _timeOfDay.Hours,
                _timeOfDay.Minutes,
                _timeOfDay.Seconds,
                baseDateTime.Kind);
        }
    }
}
