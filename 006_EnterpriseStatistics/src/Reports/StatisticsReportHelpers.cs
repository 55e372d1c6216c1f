/*
 * Shares 100% among entries with one decimal place, then nudges the shares so they add up to
 * exactly 100. The first pass rounds each entry's share and passes it to percentageIncreaser. The
 * second pass adds or subtracts 0.1 to entries in descending count order until the difference is
 * gone. Because entries are enumerated twice, the sequence must return the same objects both
 * times.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Statistics.Reports
{
    public static class StatisticsReportHelpers
    {
        private const int Precision = 1;
        private static readonly decimal OneHundredPercent = 100;
        /// <summary>
        /// With Precision 1 this is 0.1, the size of each adjustment step.
        /// </summary>
        private static readonly decimal Epsilon = decimal.One/(long) Math.Pow(10, Precision);

        #region Implementation

        /// <summary>
        /// percentageIncreaser receives the amount to add to an entry, and its return value is
        /// ignored. Example: counts 1, 1, 1 with total 3 give 33.3 each, summing to 99.9. The first
        /// entry then gets +0.1, giving 33.4, 33.3, 33.3.
        /// </summary>
        public static void CalculatePercentages<TEntry>(
            this IEnumerable<TEntry> entries,
            long totalCount,
            Func<TEntry, long> propertyGetter,
            Func<TEntry, decimal, decimal> percentageIncreaser)
            where TEntry : class
        {
            decimal roughSum = CalculatePercentagesRoughly(
                entries, totalCount, propertyGetter, percentageIncreaser);
            AdjustPercentagesToGetExactlyOneHundredPercent(
                entries, propertyGetter, percentageIncreaser, roughSum);
        }

        private static decimal CalculatePercentagesRoughly<TEntry>(
            IEnumerable<TEntry> entries,
            long totalCount,
            Func<TEntry, long> propertyGetter,
            Func<TEntry, decimal, decimal> percentageIncreaser)
            where TEntry : class
        {
            decimal roughSum = 0;
            foreach (var entry in entries)
            {
                decimal percentage = CalculateRoughPercentage(propertyGetter(entry), totalCount);

                percentageIncreaser(entry, percentage);
                roughSum += percentage;
            }

            return roughSum;
        }

        private static void AdjustPercentagesToGetExactlyOneHundredPercent<TEntry>(
            IEnumerable<TEntry> entries,
            Func<TEntry, long> propertyGetter,
            Func<TEntry, decimal, decimal> percentageIncreaser,
            decimal roughSum)
            where TEntry : class
        {
            // The sum is 0 when the total is 0 or all counts are 0, and every share then stays 0.
            if (roughSum == 0)
                return;

            decimal diff = OneHundredPercent - roughSum;
            if (diff == 0)
                return;

            // Every rounded share has one decimal, so diff is a multiple of 0.1 and reaches
            // exactly 0. If it needs more steps than there are entries, the loop ends with the
            // rest unadjusted. OrderByDescending is stable, so ties keep their input order.
            decimal increment = Math.Sign(diff)*Epsilon;
            var sortedEntries = entries.OrderByDescending(propertyGetter);
            foreach (var entry in sortedEntries)
            {
                percentageIncreaser(entry, increment);
                diff -= increment;

                if (diff == 0)
                    return;
            }
        }

        /// <summary>
        /// Returning 0 for a zero total avoids dividing by zero. Decimal Math.Round rounds
        /// midpoints to even, so 12.25 becomes 12.2, and 1 of 3 gives 33.3.
        /// </summary>
        private static decimal CalculateRoughPercentage(long value, long total)
        {
            return total == 0
                       ? 0
                       : Math.Round(OneHundredPercent*value/total, Precision);
        }

        #endregion
    }
}
