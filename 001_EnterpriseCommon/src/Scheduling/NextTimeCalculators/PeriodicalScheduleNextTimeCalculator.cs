/*
 * Places runs on a grid of equal periods counted from tick zero in UTC, so every instance with the
 * same schedule fires at the same moments, whenever it started. The bound is converted to UTC and
 * moved to the next grid point strictly after it. The result is converted back to local time
 * unless the bound was UTC.
 */
using System;
using Enterprise.Common.Helpers;

namespace Enterprise.Common.Scheduling.NextTimeCalculators
{
    public sealed class PeriodicalScheduleNextTimeCalculator : INextTimeCalculator
    {
        private readonly PeriodicalSchedule _schedule;
        private readonly ICurrentTimeProvider _currentTimeProvider;
        /// <summary>
        /// Length of each unit in ticks; only these three units have a length.
        /// </summary>
        private static readonly OneToOneMapper<PeriodType, long> PeriodTypeToPeriodDurationInTicksMap = new OneToOneMapper<PeriodType, long>()
            .DefineMapping(PeriodType.Minute, TimeSpan.TicksPerMinute)
            .DefineMapping(PeriodType.Hour, TimeSpan.TicksPerHour)
            .DefineMapping(PeriodType.Day, TimeSpan.TicksPerDay);

        public PeriodicalScheduleNextTimeCalculator(PeriodicalSchedule schedule, ICurrentTimeProvider currentTimeProvider)
        {
            _schedule = schedule;
            _currentTimeProvider = currentTimeProvider;
        }

        public DateTime GetNextTime(DateTime lowerBoundExclusive)
        {
            var lowerBoundExclusiveUtc = _currentTimeProvider.ConvertToUtc(lowerBoundExclusive);

            var periodDurationInTicks = PeriodTypeToPeriodDurationInTicksMap.Map(_schedule.PeriodType);
            var schedulePeriod = periodDurationInTicks * _schedule.Period;
            // For example, every 15 minutes with a bound at 10:07 UTC: integer division gives the
            // slot holding 10:07, and adding one gives 10:15. A bound of exactly 10:15 gives
            // 10:30.
            long scheduleIterationIndex = lowerBoundExclusiveUtc.Ticks/schedulePeriod + 1;
            var nextUtc = new DateTime(scheduleIterationIndex*schedulePeriod, DateTimeKind.Utc);

            return lowerBoundExclusive.Kind != DateTimeKind.Utc ? _currentTimeProvider.ToLocalTime(nextUtc) : nextUtc;
        }
    }
}
