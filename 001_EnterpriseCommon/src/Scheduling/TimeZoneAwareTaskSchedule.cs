/*
 * A TaskSchedule that also stores an ICurrentTimeProvider for callers to read; it adds no
 * behaviour beyond storing it.
 */
using Enterprise.Common.Scheduling.NextTimeCalculators;

namespace Enterprise.Common.Scheduling
{
    public sealed class TimeZoneAwareTaskSchedule : TaskSchedule
    {
        public TimeZoneAwareTaskSchedule(INextTimeCalculator nextTimeCalculator, string taskId, ICurrentTimeProvider timeProvider)
            : base(nextTimeCalculator, taskId)
        {
            TimeProvider = timeProvider;
        }

        public ICurrentTimeProvider TimeProvider { get; private set; }
    }
}
