using System;

namespace Enterprise.Common
{
    /// <summary>
    /// Предоставляет методы для доступа к системному времени.
    /// </summary>
    public interface ICurrentTimeProvider
    {
        /// <summary>
        /// Zone used by the local-time conversions below.
        /// </summary>
        TimeZoneInfo LocalTimeZoneInfo { get; }

        /// <summary>
        /// Возвращает UTC-время в текущий момент.
        /// </summary>
        DateTime GetCurrentUtcTime();

        /// <summary>
        /// Возвращает локальное время в текущий момент.
        /// </summary>
        DateTime GetCurrentLocalTime();

        /// <summary>
        /// Возвращает смещение локального времени относительно UTC в текущий момент.
        /// </summary>
        TimeSpan GetUtcOffset();

        /// <summary>
        /// Преобразует UTC-время в локальное время.
        /// </summary>
        DateTime ToLocalTime(DateTime utcTime);

        /// <summary>
        /// Преобразует время по указанной временной зоне в локальное время.
        /// </summary>
        DateTime ToLocalTime(DateTime localTime, TimeZoneInfo sourceTimeZone);

        /// <summary>
        /// Преобразует время во внешнем представлении к внутренней для логики приложения времени (к UTC-времени).
        /// </summary>
        DateTime ToInternalTime(DateTime externalTime);
    }
}
