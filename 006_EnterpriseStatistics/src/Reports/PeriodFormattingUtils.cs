/*
 * Formats a report period as day-month-year text, treating the end bound as exclusive by stepping
 * it back one millisecond.
 */
using System;

namespace Enterprise.Statistics.Reports
{
    public static class PeriodFormattingUtils
    {
        public static string FormatTimeFrame(DateTimeOffset startDate, DateTimeOffset finishDate, IFormatProvider formatProvider)
        {
	        var formattedStartDate = startDate.ToString("dd MMMM yyyy", formatProvider);
	        var finishDateMinus1Millisecond = TrimPeriodEndDate(finishDate);
	        // A start at midnight and an end at the next midnight trim to a span just under one
	        // day, so only the start date is printed.
	        if (finishDateMinus1Millisecond.Subtract(startDate) < TimeSpan.FromDays(1))
	        {
                return formattedStartDate;
	        }

            var formattedFinishDate = finishDateMinus1Millisecond.ToString("dd MMMM yyyy", formatProvider);
            return formattedStartDate + " - " + formattedFinishDate;
        }

	    public static DateTime TrimPeriodEndDate(DateTime endDate)
        {
            // Wraps the value so both overloads share the same one-millisecond trim, then returns
            // the offset's clock time.
            return TrimPeriodEndDate(new DateTimeOffset(endDate)).DateTime;
        }

        private static DateTimeOffset TrimPeriodEndDate(DateTimeOffset endDate)
        {
            return endDate.AddMilliseconds(-1);
        }
    }
}
