/*
 * Schedules a run every N days at a time of day, counted from a reference point that a callback
 * supplies on each call. All the arithmetic is done in UTC. The first run is the first occurrence
 * of the time of day strictly after the reference point, and later runs follow at whole N-day
 * steps. The result is converted back to local time unless the bound was UTC.
 */
using System;

namespace Enterprise.Common.Scheduling.NextTimeCalculators
{
    public sealed class PeriodOfDaysNextTimeCalculator : INextTimeCalculator
    {
        /// <summary>
        /// The callback is read on every GetNextTime call, so moving the reference point moves the
        /// whole grid.
        /// </summary>
        private readonly Func<DateTime> _getReferencePoint;
        private readonly int _daysInPeriod;
        private readonly TimeSpan _timeOfDay;
        private readonly ICurrentTimeProvider _currentTimeProvider;

        public PeriodOfDaysNextTimeCalculator(Func<DateTime> getReferencePoint, int daysInPeriod, TimeSpan timeOfDay, ICurrentTimeProvider currentTimeProvider)
        {
            Guard.CheckTrue(daysInPeriod > 0, "daysInPeriod");
            _getReferencePoint = getReferencePoint;
            _daysInPeriod = daysInPeriod;
            _timeOfDay = timeOfDay;
            _currentTimeProvider = currentTimeProvider;
        }

        public DateTime GetNextTime(DateTime lowerBound)
        {
            DateTime utcTime = _getReferencePoint.Invoke();
            // The reference point and the bound must have the same Kind, so that both are
            // converted to UTC the same way.
            Guard.CheckTrue<ContractViolationException>(utcTime.Kind == lowerBound.Kind, () => new ContractViolationException("PeriodOfDaysNextTimeCalculator reference point time kind must be equal lowebBind kind"));
            DateTime lowerBoundUtc = _currentTimeProvider.ConvertToUtc(lowerBound);
            DateTime referencePointUtc = _currentTimeProvider.ConvertToUtc(utcTime);
            // The time provider translates the time of day to UTC for the bound's date.
            TimeSpan timeOfDayUtc = _currentTimeProvider.GetUtcTimeOfDay(_timeOfDay, lowerBound);

            // For example, with a time of day of 09:00 UTC, a reference point at 10:00 gives 09:00
            // the next day, and one at 08:00 gives 09:00 the same day.
            var nearestReferencePointTime = referencePointUtc.TimeOfDay < timeOfDayUtc ? referencePointUtc.Date + timeOfDayUtc : referencePointUtc.Date + TimeSpan.FromDays(1) + timeOfDayUtc;
            // Before the first run, that first run is the answer.
            if (lowerBoundUtc < nearestReferencePointTime)
            {
                return lowerBound.Kind != DateTimeKind.Utc ? _currentTimeProvider.ToLocalTime(nearestReferencePointTime) : nearestReferencePointTime;
            }

            var ticksInPeriod = TimeSpan.FromDays(_daysInPeriod).Ticks;
            // For example, with the first run on day 0 at 09:00, N = 3 and a bound on day 7 at
            // 12:00: 7 days 3 hours divided by 3 days is 2, plus one is 3, so the run is day 9 at
            // 09:00. A bound exactly on a run gives the one after it.
            var periodIterationIndex = (lowerBoundUtc.Ticks - nearestReferencePointTime.Ticks)/ticksInPeriod + 1;
            var nearestNextRunTimeUtc = new DateTime(nearestReferencePointTime.Ticks + periodIterationIndex * ticksInPeriod, lowerBoundUtc.Kind);
            
            
            return lowerBound.Kind != DateTimeKind.Utc ? _currentTimeProvider.ToLocalTime(nearestNextRunTimeUtc) : nearestNextRunTimeUtc;
        }
    }
}
