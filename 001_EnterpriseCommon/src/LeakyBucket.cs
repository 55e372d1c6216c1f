using System;
using System.Diagnostics.Contracts;

namespace Enterprise.Common
{
    /// <summary>
    /// Not thread safe
    /// </summary>
    public sealed class LeakyBucket
    {
        private readonly ICurrentTimeProvider _currentTimeProvider;
        private readonly int _bucketSize;
        private readonly TimeSpan _period;
        private readonly int _leakageSpeedInItemsPerPeriod;

        private DateTime _lastCheckDateTime;
        private double _bucketValue;

        public LeakyBucket(
            ICurrentTimeProvider currentTimeProvider,
            int bucketSize,
            int leakageSpeedInItemsPerPeriod,
            TimeSpan period)
        {
            _currentTimeProvider = currentTimeProvider;
            _bucketSize = bucketSize;
            _leakageSpeedInItemsPerPeriod = leakageSpeedInItemsPerPeriod;
            _period = period;

            _bucketValue = 0;
            _lastCheckDateTime = _currentTimeProvider.GetCurrentUtcTime();
        }

        /// <summary>
        /// Registers one item and returns true when it would overflow, in which case it is not
        /// counted. A zero period divides by zero ticks.
        /// </summary>
        public bool RegisterItemEndGetIfOverflown()
        {
            DateTime newCheckDateTime = _currentTimeProvider.GetCurrentUtcTime();
            // Leaks in proportion to elapsed time. Example: a period of 10s, a speed of 5 and 4s
            // elapsed remove 2 items. An empty bucket stays empty, so a long idle spell gives no
            // allowance beyond the bucket size.
            _bucketValue = Math.Max(0, _bucketValue - ((double) (newCheckDateTime - _lastCheckDateTime).Ticks/_period.Ticks)*_leakageSpeedInItemsPerPeriod);
            _lastCheckDateTime = newCheckDateTime;

            // An overflowing item is not added, so rejected calls do not fill the bucket further.
            if (_bucketValue + 1 > _bucketSize)
            {
                return true;
            }

            _bucketValue++;
            return false;
        }
    }
}
