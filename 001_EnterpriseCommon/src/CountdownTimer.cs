/*
 * Compares the time measured by a stopwatch, started at construction, against a fixed timeout, and
 * reports the time left or throws TimeoutException once it has run out.
 */
using System;
using System.Diagnostics;

namespace Enterprise.Common
{
    /// <summary>
    /// Counts a timeout down from its creation; TimeSpan.MaxValue (or an infinite timeout) never
    /// elapses.
    /// </summary>
    public sealed class CountdownTimer
    {
        private readonly TimeSpan _timeout;
        private readonly Stopwatch _stopwatch = Stopwatch.StartNew();

        public CountdownTimer(TimeSpan timeout)
        {
            _timeout = timeout;
        }

        /// <summary>
        /// Both values mean no deadline. Without the check, InfiniteTimeSpan, which is minus one
        /// millisecond, would count as already elapsed.
        /// </summary>
        private bool IsInfinite => _timeout == TimeSpan.MaxValue || _timeout == System.Threading.Timeout.InfiniteTimeSpan;

        public bool IsElapsed => !IsInfinite && _stopwatch.Elapsed >= _timeout;

        public TimeSpan GetNonNegativeRemainingTime()
        {
            if (IsInfinite)
                return _timeout;
            var remaining = _timeout - _stopwatch.Elapsed;
            // The remaining time is clamped at zero: a 5 s timeout after 7 s gives zero, not -2 s.
            // An infinite timeout is returned unchanged above.
            return remaining < TimeSpan.Zero ? TimeSpan.Zero : remaining;
        }

        public void CheckGotEnoughTime()
        {
            if (IsElapsed)
                throw new TimeoutException("Operation has not completed in " + _timeout + ".");
        }
    }
}
