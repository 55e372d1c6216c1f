/*
 * Builds the next-time calculator for a days-of-week schedule by handing the schedule and the
 * clock to DaysOfWeekScheduleNextTimeCalculator.
 */
namespace Enterprise.Common.Scheduling.NextTimeCalculators
{
    public static class LocalTimedNextTimeCalculatorFactory
    {
        public static INextTimeCalculator CreateNextTimeCalculator(DayOfWeekSchedule schedule, ICurrentTimeProvider currentTimeProvider)
        {
            return new DaysOfWeekScheduleNextTimeCalculator(schedule, currentTimeProvider);
        }
    }
}
