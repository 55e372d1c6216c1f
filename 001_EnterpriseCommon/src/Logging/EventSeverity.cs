namespace Enterprise.Common.Logging
{
	/// <summary>
	/// Severity of a logged event.
	/// </summary>
	public enum EventSeverity
	{
		Verbose,
		Information,
		Warning,
		Error,
		Critical
	}
}
