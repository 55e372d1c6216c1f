namespace Enterprise.Common.Logging.Reactive
{
	/// <summary>
	/// Severity of a reactive test event, as the test harness sees it.
	/// </summary>
	public enum EventSeverity
	{
		Verbose,
		Information,
		Error
	}
}
