namespace Enterprise.Statistics.Schema
{
	using Enterprise.Common.Logging;

	/// <summary>
	/// Reflects possible logger events and write msgs for "en"
	/// </summary>
    public enum ComponentDataSinkEvents
    {
		/// <summary>
		/// Information severity, so registrations are logged as normal events, not errors.
		/// </summary>
		[EventSeverity(EventSeverity.Information)]
        StatisticsWasRegistered
    }
}
