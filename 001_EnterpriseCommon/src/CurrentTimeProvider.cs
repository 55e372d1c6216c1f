/*
 * Supplies the current time and converts it into a configured local zone. CurrentTimeProvider
 * reads the system UTC clock, while the decorator takes its UTC time and internal-time mapping
 * from a wrapped provider but converts into its own zone. Both route conversions through
 * TimeConversion, which marks its results as Local kind even when the zone is not the machine's.
 * The extension methods work on any provider's LocalTimeZoneInfo and GetCurrentUtcTime to convert
 * back to UTC, stepping over local times that a clock change skips.
 */
using System;

namespace Enterprise.Common
{
    /// <summary>
    /// System clock with the local time taken in the given zone (the machine's zone by default).
    /// </summary>
    public class CurrentTimeProvider : ICurrentTimeProvider, Services.IServiceTimeProvider
    {
        public CurrentTimeProvider()
            : this(TimeZoneInfo.Local)
        {
        }

        public CurrentTimeProvider(TimeZoneInfo localTimeZoneInfo)
        {
            LocalTimeZoneInfo = localTimeZoneInfo;
        }

        public TimeZoneInfo LocalTimeZoneInfo { get; }

        /// <summary>
        /// Virtual so that a subclass can replace the clock; GetCurrentLocalTime and GetUtcOffset
        /// both call it, so an override moves them as well.
        /// </summary>
        public virtual DateTime GetCurrentUtcTime()
        {
            return DateTime.UtcNow;
        }

        public DateTime GetCurrentLocalTime()
        {
            return ToLocalTime(GetCurrentUtcTime());
        }

        public TimeSpan GetUtcOffset()
        {
            // Gives the offset for the current instant, so the value changes when the zone crosses
            // a daylight saving transition.
            return LocalTimeZoneInfo.GetUtcOffset(GetCurrentUtcTime());
        }

        public DateTime ToLocalTime(DateTime utcTime)
        {
            return TimeConversion.ToLocalTime(utcTime, LocalTimeZoneInfo);
        }

        public DateTime ToLocalTime(DateTime localTime, TimeZoneInfo sourceTimeZone)
        {
            return TimeConversion.ToLocalTime(localTime, sourceTimeZone, LocalTimeZoneInfo);
        }

        /// <summary>
        /// Identity mapping here; the decorator forwards this call to the provider it wraps.
        /// </summary>
        public virtual DateTime ToInternalTime(DateTime externalTime)
        {
            return externalTime;
        }
    }

    /// <summary>
    /// Keeps the wrapped clock's time and internal-time mapping but gives local times in another
    /// zone.
    /// </summary>
    public sealed class ChangingTimeZoneCurrentTimeProviderDecorator : ICurrentTimeProvider
    {
        private readonly ICurrentTimeProvider _wrapped;

        public ChangingTimeZoneCurrentTimeProviderDecorator(ICurrentTimeProvider wrapped, TimeZoneInfo localTimeZoneInfo)
        {
            _wrapped = wrapped;
            LocalTimeZoneInfo = localTimeZoneInfo;
        }

        public TimeZoneInfo LocalTimeZoneInfo { get; }

        public DateTime GetCurrentUtcTime()
        {
            return _wrapped.GetCurrentUtcTime();
        }

        public DateTime GetCurrentLocalTime()
        {
            // Goes through this class's GetCurrentUtcTime, which forwards to the wrapped provider,
            // so the time source stays the wrapped one while the zone is this decorator's.
            return ToLocalTime(GetCurrentUtcTime());
        }

        public TimeSpan GetUtcOffset()
        {
            return LocalTimeZoneInfo.GetUtcOffset(GetCurrentUtcTime());
        }

        public DateTime ToLocalTime(DateTime utcTime)
        {
            return TimeConversion.ToLocalTime(utcTime, LocalTimeZoneInfo);
        }

        public DateTime ToLocalTime(DateTime localTime, TimeZoneInfo sourceTimeZone)
        {
            return TimeConversion.ToLocalTime(localTime, sourceTimeZone, LocalTimeZoneInfo);
        }

        public DateTime ToInternalTime(DateTime externalTime)
        {
            return _wrapped.ToInternalTime(externalTime);
        }
    }

    internal static class TimeConversion
    {
        public static DateTime ToLocalTime(DateTime utcTime, TimeZoneInfo zone)
        {
            // Forcing Utc kind treats any input as UTC and avoids the ArgumentException that
            // ConvertTimeFromUtc raises for a Local-kind value.
            var local = TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(utcTime, DateTimeKind.Utc), zone);
            // The result is marked Local even when the zone is not the machine's, so checks on
            // Kind, such as IsLocalOrNeverRunTime, accept it.
            return DateTime.SpecifyKind(local, DateTimeKind.Local);
        }

        public static DateTime ToLocalTime(DateTime time, TimeZoneInfo sourceZone, TimeZoneInfo zone)
        {
            // Unspecified kind makes ConvertTimeToUtc read the value in sourceZone; a Local or Utc
            // kind that does not match sourceZone would make it throw.
            var utc = TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(time, DateTimeKind.Unspecified), sourceZone);
            return ToLocalTime(utc, zone);
        }
    }

    public static class CurrentTimeProviderExtensions
    {
        /// <summary>
        /// A time of the provider's zone to UTC; a UTC time is returned as is.
        /// </summary>
        public static DateTime ConvertToUtc(this ICurrentTimeProvider currentTimeProvider, DateTime localTime)
        {
            // Values of Local and Unspecified kind are both read as times in the provider's zone.
            if (localTime.Kind == DateTimeKind.Utc)
                return localTime;
            var zone = currentTimeProvider.LocalTimeZoneInfo;
            var unspecified = DateTime.SpecifyKind(localTime, DateTimeKind.Unspecified);
            // ConvertTimeToUtc throws for a time inside a skipped interval, so such a time is
            // moved forward first; where clocks jump from 02:00 to 03:00, 02:30 becomes 03:00.
            if (zone.IsInvalidTime(unspecified))
                unspecified = GetNearestCorrectLocalTime(currentTimeProvider, unspecified);
            return TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(unspecified, DateTimeKind.Unspecified), zone);
        }

        public static DateTimeOffset GetCurrentLocalDateTimeOffset(this ICurrentTimeProvider currentTimeProvider)
        {
            var utcTime = currentTimeProvider.GetCurrentUtcTime();
            var offset = currentTimeProvider.LocalTimeZoneInfo.GetUtcOffset(utcTime);
            // DateTimeOffset refuses a Utc-kind value with a nonzero offset, hence Unspecified;
            // UTC 10:00 in a +03:00 zone gives 13:00+03:00.
            return new DateTimeOffset(DateTime.SpecifyKind(utcTime + offset, DateTimeKind.Unspecified), offset);
        }

        /// <summary>
        /// A local time skipped by a clock change (e.g. the hour lost to daylight saving time) is
        /// moved forward to the first valid minute; other times are returned unchanged.
        /// </summary>
        public static DateTime GetNearestCorrectLocalTime(this ICurrentTimeProvider currentTimeProvider, DateTime localTime)
        {
            var zone = currentTimeProvider.LocalTimeZoneInfo;
            var probe = DateTime.SpecifyKind(localTime, DateTimeKind.Unspecified);
            // Steps one minute at a time, so 02:30 in a 02:00 to 03:00 gap needs 30 steps; seconds
            // are kept, and the original Kind is restored on return.
            while (zone.IsInvalidTime(probe))
                probe = probe.AddMinutes(1);
            return DateTime.SpecifyKind(probe, localTime.Kind);
        }

        /// <summary>
        /// The UTC time of day of the given local time of day on the date of localDate.
        /// </summary>
        public static TimeSpan GetUtcTimeOfDay(this ICurrentTimeProvider currentTimeProvider, TimeSpan localTimeOfDay, DateTime localDate)
        {
            // Local kind keeps ConvertToUtc off its Utc shortcut. The date matters because the
            // offset depends on it: 09:00 in a +03:00 zone gives 06:00 UTC.
            return ConvertToUtc(currentTimeProvider, DateTime.SpecifyKind(localDate.Date + localTimeOfDay, DateTimeKind.Local)).TimeOfDay;
        }
    }
}
