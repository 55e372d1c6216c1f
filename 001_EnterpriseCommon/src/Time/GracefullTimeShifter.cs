using System;
using Enterprise.Common.Logging;
using Enterprise.Common.Services;

namespace Enterprise.Common.Time
{
    /// <remarks>
    /// Use only for test purposes to make jobs executions more predictable.
    /// </remarks>
    public sealed class GracefullTimeShifter : ITimeShifter
    {
        readonly IManualTimeController _timeController;
        readonly IServiceTimeProvider _timeProvider;
        readonly IScheduleDrivenJobsSupervisor _scheduleDrivenJobsSupervisor;
        readonly ISupportInformationLogger _logger;

        public GracefullTimeShifter(IManualTimeController timeController, IServiceTimeProvider timeProvider,
            IScheduleDrivenJobsSupervisor scheduleDrivenJobsSupervisor, ISupportInformationLogger logger)
        {
            _timeController = timeController;
            _scheduleDrivenJobsSupervisor = scheduleDrivenJobsSupervisor;
            _logger = logger;
            _timeProvider = timeProvider;
        }

        public void ShiftTime(TimeSpan offset)
        {
            ShiftTime(offset, TimeSpan.FromSeconds(1));
        }

        /// <summary>
        /// Advances time in increments of step, running every due job after each one, so jobs fire
        /// in the order they would in real time. For example, an offset of 2.5s with a 1s step
        /// gives shifts of 1s, 1s and 0.5s.
        /// </summary>
        public void ShiftTime(TimeSpan offset, TimeSpan step)
        {
            Guard.CheckTrue(offset >= TimeSpan.Zero, "offset must be positive");
            Guard.CheckTrue(step > TimeSpan.Zero, "step must be positive");
            var remainingOffset = offset;
            // Settles jobs already due before any time is moved, so they are not run as if later.
            _scheduleDrivenJobsSupervisor.DoEverythingThatIsDueByNow();
            while (remainingOffset > step)
            {
                _timeController.ShiftTime(step);
                _scheduleDrivenJobsSupervisor.DoEverythingThatIsDueByNow();
                remainingOffset -= step;
            }
            // The remainder is at most one step, and it may be zero.
            _timeController.ShiftTime(remainingOffset);
            _scheduleDrivenJobsSupervisor.DoEverythingThatIsDueByNow();
            _logger.Log(
                string.Format("Time was shifted gracefully for {0} and now is equal to {1} UTC.", offset, _timeProvider.GetCurrentUtcTime()));
        }
    }
}
