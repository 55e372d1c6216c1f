namespace Statistics
{
    using SeverityLevels = Enterprise.Common.Logging.EventSeverity;
    using LogEventAttribute = Enterprise.Common.Logging.EventSeverityAttribute;

    /// <summary>
    /// Identifies a group of events that may occur when using statistics component.
    /// </summary>
    public enum ComponentDataSinkEvents
    {
        #region Messages

        /// <summary>
        /// Severity level is Information.
        /// <para>Event Text:</para>
        /// <para>Statistics with Id "{0}" was registered.</para>
        /// </summary>
        [LogEvent(SeverityLevels.Information)]
        StatisticsWasRegistered = 0,

        #endregion
    }
}
