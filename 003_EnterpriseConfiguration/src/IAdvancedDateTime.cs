using System;
using Enterprise.Configuration.Validation;


namespace Enterprise.Configuration
{
    /// <summary>
    /// Defines the date with current hour, minutes and seconds and local time offset from UTC in minutes.
    /// </summary>
    public interface IAdvancedDateTime
    {
        /// <summary>
        /// Gets or sets the current date, time, and seconds which will be stored in UTC format.
        /// </summary>
        DateTime UtcTime { get; set; }

        /// <summary>
        /// Gets or sets the local time offset in minutes from current GMT.
        /// </summary>
        [IntRangeValidator(LowerBound = -1440, UpperBound = 1440)]
        int LocalTimeOffsetInMinutes { get; set; }
    }
}
