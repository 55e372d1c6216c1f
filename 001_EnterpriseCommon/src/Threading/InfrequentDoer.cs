/*
 * Runs an action at most once per interval, timed by an injected clock. The timestamp is checked
 * and taken under a lock, but the action runs outside it.
 */
using System;

namespace Enterprise.Common.Threading
{
    public sealed class InfrequentDoer
    {
        private readonly object _syncRoot = new object();
        /// <summary>
        /// Starts at DateTime.MinValue, so the first call always runs.
        /// </summary>
        private DateTime _latestDoingTime;
        private readonly TimeSpan _doingInterval;
        private readonly ICurrentTimeProvider _currentTimeProvider;
        private readonly bool _repeatNextTimeOnExceptions;

        public InfrequentDoer(TimeSpan doingInterval, ICurrentTimeProvider currentTimeProvider, bool repeatNextTimeOnExceptions = false)
        {
            _doingInterval = doingInterval;
            _currentTimeProvider = currentTimeProvider;
            _repeatNextTimeOnExceptions = repeatNextTimeOnExceptions;
        }

        public void InfrequentDo(Action action)
        {
            lock (_syncRoot)
            {
                var currentTimeUtc = _currentTimeProvider.GetCurrentUtcTime();
                // Example with a 10-minute interval: after a run at minute 0, a call at minute 5
                // returns without running and a call at minute 10 runs.
                if (currentTimeUtc - _latestDoingTime < _doingInterval)
                    return;

                _latestDoingTime = _currentTimeProvider.GetCurrentUtcTime();
            }

            try
            {
                action();
            }
            catch when (_repeatNextTimeOnExceptions)
            {
                Reset();
                throw;
            }
        }

        public void Reset()
        {
            lock (_syncRoot)
                _latestDoingTime = default(DateTime);
        }
    }
}
