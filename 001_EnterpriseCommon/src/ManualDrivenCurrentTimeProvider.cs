/*
 * Test clock that adds a manually accumulated offset either to the base clock or to a frozen
 * snapshot of DateTime.UtcNow. Freezing captures the snapshot once, and unfreezing goes back to
 * the base clock while keeping the offset.
 */
using System;
using System.Diagnostics.Contracts;

namespace Enterprise.Common
{
    public sealed class ManualDrivenCurrentTimeProvider : CurrentTimeProvider, IManualTimeController
    {
        private TimeSpan _currentOffset;
        private DateTime _currentUtcTime;
        private bool _isTimeStopped;

        public ManualDrivenCurrentTimeProvider(bool isTimeFrozen = false): base(TimeZoneInfo.Local)
        {
            // Frozen from construction, with time fixed at the moment of creation.
            if (isTimeFrozen)
            {
                _isTimeStopped = true;
                _currentUtcTime = DateTime.UtcNow;
            }
        }

        public override DateTime GetCurrentUtcTime()
        {
            var baseTime = _isTimeStopped ? _currentUtcTime : base.GetCurrentUtcTime();
            return baseTime + _currentOffset;
        }

        public void ShiftTime(TimeSpan offset)
        {
            // Offsets accumulate: shifting by one hour and then by -30 minutes leaves +30 minutes,
            // applied to live and frozen time alike.
            _currentOffset += offset;
        }

        public void FreezeTime()
        {
            // Freezing again is ignored, so the first snapshot is kept.
            if(_isTimeStopped) return;

            _isTimeStopped = true;
            _currentUtcTime = DateTime.UtcNow;
        }

        public void UnfreezeTime()
        {
            // Readings switch back to the base clock plus the offset, and the frozen snapshot is
            // no longer used.
            _isTimeStopped = false;
        }

        public override DateTime ToInternalTime(DateTime externalTime)
        {
            return externalTime + _currentOffset;
        }
    }
}
