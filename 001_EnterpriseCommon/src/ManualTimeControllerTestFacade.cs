/*
 * Test-facing facade over the time machinery. UTC reads come from the service time provider and
 * local reads from the current time provider. Immediate shifts and freeze or unfreeze go to the
 * manual time controller, each followed by a support log entry. Gradual shifts are delegated to
 * the graceful shifter. Apart from the injected collaborators, nothing is stored.
 */
using System;
using System.Diagnostics.Contracts;

using Enterprise.Common.Logging;
using Enterprise.Common.Services;
using Enterprise.Common.Threading;

namespace Enterprise.Common
{
    public sealed class ManualTimeControllerTestFacade : IManualTimeControllerTestFacade
    {
        private readonly IManualTimeController _manualTimeController;
        private readonly IServiceTimeProvider _serviceTimeProvider;
        private readonly ICurrentTimeProvider _currentTimeProvider;
        private readonly Time.GracefullTimeShifter _gracefullTimeShifter;
        private readonly ISupportInformationLogger _logger;

        public ManualTimeControllerTestFacade(
            IManualTimeController manualTimeController,
            IServiceTimeProvider serviceTimeProvider,
            ICurrentTimeProvider currentTimeProvider,
            Time.GracefullTimeShifter gracefullTimeShifter,
            ISupportInformationLogger logger)
        {
            _manualTimeController = manualTimeController;
            _serviceTimeProvider = serviceTimeProvider;
            _logger = logger;
            _currentTimeProvider = currentTimeProvider;
            _gracefullTimeShifter = gracefullTimeShifter;
        }

        /// <summary>
        /// UTC and local time come from two different providers, so the two reads may not come from
        /// the same clock source.
        /// </summary>
        public DateTime GetCurrentUtcTime()
        {
            return _serviceTimeProvider.GetCurrentUtcTime();
        }

        public DateTime GetCurrentLocalTime()
        {
            return _currentTimeProvider.GetCurrentLocalTime();
        }

        public void ShiftTimeGracefully(TimeSpan offset)
        {
            _gracefullTimeShifter.ShiftTime(offset);
        }

        public void ShiftTimeGracefullyWithSpecifiedStep(TimeSpan offset, TimeSpan step)
        {
            _gracefullTimeShifter.ShiftTime(offset, step);
        }

        /// <summary>
        /// The controller is changed before the log entry is written, so a failing call leaves no
        /// log line.
        /// </summary>
        public void FreezeTime()
        {
            _manualTimeController.FreezeTime();
            _logger.Log("The passage of time is stopped.");
        }

        public void UnfreezeTime()
        {
            _manualTimeController.UnfreezeTime();
            _logger.Log("The passage of time is resumed.");
        }
        /// <summary>
        /// int.MaxValue milliseconds is about 24.8 days, so a 30-day shift fails the guard and has
        /// to be done gracefully in steps; negative offsets always pass.
        /// </summary>
        public void ShiftTime(TimeSpan offset)
        {
            Guard.CheckTrue(
                offset < TimeSpan.FromMilliseconds(int.MaxValue),
                                      "Can't shift time more than int.MaxValue in milliseconds because it leads timeout during outproc operation in TimeoutingObjectPool. Use ShiftTimeGracefully with large time step (for example, one day)");
            _manualTimeController.ShiftTime(offset);
            // The log line is written after the controller has applied the shift.
            _logger.Log(string.Format("Time was shifted for {0} and now is equal to {1} UTC.", offset, _serviceTimeProvider.GetCurrentUtcTime()));
        }
    }
}
