namespace Enterprise.Common.Logging
{
	/// <summary>
	/// Event type of the messages written for the support service.
	/// </summary>
	public enum SupportInformationEvent
	{
		[EventSeverity(EventSeverity.Information)]
		SupportInformation
	}
}
