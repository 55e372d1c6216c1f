/*
 * Turns time ranges into localized labels using the short date pattern "d" and the short time
 * pattern "t" of the given culture. FormatPeriod labels one statistics slot and picks the form
 * from the slot length, while FormatReportPeriod labels the whole report range as one date or a
 * date range. DateTime arguments become DateTimeOffset when passed to the private helpers, with
 * the offset taken from the DateTime's Kind.
 */
using System;

namespace Statistics.Reports
{
    internal sealed class TimeFrameFormatter
    {
        private readonly IFormatProvider _regionalSettingsProvider;

        public TimeFrameFormatter(IFormatProvider regionalSettingsProvider)
        {
            _regionalSettingsProvider = regionalSettingsProvider;
        }

        public string FormatPeriod(DateTime from, DateTime to)
        {
            // Spans under one hour are not supported, including negative ones where to comes
            // before from.
            if (to - from < TimeSpan.FromHours(1))
            {
                throw new NotSupportedException();
            }

            if (to - from < TimeSpan.FromHours(6))
            {
                // Example: a 1-hour slot starting at 09:00 prints only the two times, such as
                // 09:00 - 10:00 in a 24-hour culture.
                return IntervalInHoursFormat(from, to);
            }

            if (to - from < TimeSpan.FromDays(1))
            {
                // Example: a 6-hour slot prints the start date followed by both times in brackets,
                // and the end time appears without its date even when it falls on the next day.
                return IntervalInHoursWithDayIndicationFormat(from, to);
            }

            if (to - from == TimeSpan.FromDays(1))
            {
                return IntervalInOneDayFormat(from);
            }

            // Longer spans print both dates, and the end is not moved back, so a slot ending at
            // midnight shows the following day.
            return IntervalInSeveralDays(from, to);
        }

        public string FormatReportPeriod(DateTime from, DateTime to)
        {
            if (DatesAreLessThanOneDayApart(from, to))
            {
                return IntervalInOneDayFormat(from);
            }

            return IntervalInSeveralDays(from, to);
        }

        private string FormatDateTime(DateTimeOffset dateTime, string formatString)
        {
            return dateTime.ToString(formatString, _regionalSettingsProvider);
        }

        private string FormatTimeOfDay(DateTimeOffset dateTime)
        {
            return FormatDateTime(dateTime, "t");
        }

        private string FormatDate(DateTimeOffset date)
        {
            var formatString = "d";

            return FormatDateTime(date, formatString);
        }

        private string IntervalInHoursFormat(DateTimeOffset @from, DateTimeOffset to)
        {
            return string.Format(_regionalSettingsProvider, "{0} - {1}", FormatTimeOfDay(@from), FormatTimeOfDay(to));
        }

        private string IntervalInHoursWithDayIndicationFormat(DateTimeOffset @from, DateTimeOffset to)
        {
            return string.Format(_regionalSettingsProvider, "{0} [{1} - {2}]", FormatDate(@from), FormatTimeOfDay(@from), FormatTimeOfDay(to));
        }

        private string IntervalInOneDayFormat(DateTimeOffset @from)
        {
            return FormatDate(@from);
        }

        private string IntervalInSeveralDays(DateTimeOffset @from, DateTimeOffset to)
        {
            return string.Format(_regionalSettingsProvider, "{0} - {1}", FormatDate(@from), FormatDate(to));
        }

        private static bool DatesAreLessThanOneDayApart(DateTime @from, DateTime to)
        {
            return (to - @from) < TimeSpan.FromDays(1);
        }
    }
}
