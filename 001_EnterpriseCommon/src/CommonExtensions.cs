using System;
using System.Threading;

namespace Enterprise.Common
{
    public static class StringExtensions
    {
        /// <summary>
        /// True for a string with at least one non-white-space character.
        /// </summary>
        public static bool IsNotBlank(this string value)
        {
            return !string.IsNullOrWhiteSpace(value);
        }

        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// The string cut to maxLength characters and ended with "..." where it is longer.
        /// </summary>
        public static string TruncateAndAddDots(this string value, int maxLength)
        {
            return value == null || value.Length <= maxLength ? value : value.Substring(0, maxLength) + "...";
        }

        public static string HtmlEncode(this string value)
        {
            return System.Net.WebUtility.HtmlEncode(value);
        }
    }

    public static class TimeSpanExtensions
    {
        /// <summary>
        /// The infinite timeout of timers and waits.
        /// </summary>
        public static readonly TimeSpan InfinityDelay = Timeout.InfiniteTimeSpan;

        /// <summary>
        /// True for a delay a timer accepts: zero or more milliseconds up to uint.MaxValue - 1, or
        /// InfinityDelay.
        /// </summary>
        public static bool IsValidDelay(this TimeSpan delay)
        {
            return delay == InfinityDelay || (delay >= TimeSpan.Zero && delay.TotalMilliseconds <= uint.MaxValue - 1);
        }

        public static TimeSpan Min(this TimeSpan first, TimeSpan second)
        {
            return first < second ? first : second;
        }
    }

    public static class DateTimeExtensions
    {
        /// <summary>
        /// The "never runs" time of the schedules.
        /// </summary>
        public static readonly DateTime Never = DateTime.MaxValue;

        public static DateTime SpecifyKind(this DateTime dateTime, DateTimeKind kind)
        {
            return DateTime.SpecifyKind(dateTime, kind);
        }

        public static bool IsLocalOrNeverRunTime(this DateTime dateTime)
        {
            return dateTime.Kind == DateTimeKind.Local || dateTime.Ticks == Never.Ticks;
        }
    }

    public static class DisposableExtensions
    {
        public static void DisposeIfDisposable(this object value)
        {
            (value as IDisposable)?.Dispose();
        }

        public static void DisposeIfNotNull(this IDisposable value)
        {
            value?.Dispose();
        }
    }
}
