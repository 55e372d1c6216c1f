using System;
using System.ComponentModel;
using Configuration.SecurityForExchange.Statistics;
using Enterprise.Common;
using Enterprise.Statistics;

namespace Statistics.Reports
{
    /// <summary>
    /// Picks the slot length that statistics are grouped by, based on the detail level and the
    /// length of the period.
    /// </summary>
    public static class ReportTimeFrameCalculator
    {
        public static TimeFrame GenerateTimeFrame(DateTimeOffset from, DateTimeOffset to, ReportDetalization detalization)
        {
            var frameLength = to.Subtract(from);
            TimeSpan statisticsDivision;
            // Standard gives one slot that covers the whole period. Detailed gives 1-hour
            // slots for up to 1 day, 6-hour slots for up to 7 days, and 1-day slots beyond that.
            // Any other value throws.
            switch (detalization)
            {
                case ReportDetalization.Standard:
                    statisticsDivision = frameLength;
                    break;
                case ReportDetalization.Detailed:
                    statisticsDivision = frameLength.TotalDays.EqualOrLessThan(1) ? TimeSpan.FromHours(1) :
                        frameLength.TotalDays.EqualOrLessThan(7) ? TimeSpan.FromHours(6) : TimeSpan.FromDays(1);
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }

            // Both ends are stored in UTC; the caller's offset is not kept in the frame.
            return new TimeFrame(from.ToUniversalTime(), to.ToUniversalTime(), statisticsDivision);
        }
    }
}
