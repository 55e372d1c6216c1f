namespace Enterprise.Common.Logging
{
	/// <summary>
	/// Writes a message with its severity, category and event id to the product's log.
	/// </summary>
	public interface ILogger
	{
		void Write(string message, EventSeverity eventType, string category, int eventId);
	}

	/// <summary>
	/// Writes verbose messages, building them only when they would be written.
	/// </summary>
	public interface IVerboseLogger
	{
		bool WouldWriteNow { get; }

		void Write(System.Func<string> messageCreator);
	}

	/// <summary>
	/// Writes information for the support service.
	/// </summary>
	public interface ISupportInformationLogger
	{
		void Log(string message);
	}

	/// <summary>
	/// Writes to the system event log with the given parameters.
	/// </summary>
	public interface IEventLogLogger
	{
		void Write(string message, EventLogParameters parameters);
	}

	/// <summary>
	/// Parameters of an event-log record, set up with the logger.
	/// </summary>
	public sealed class EventLogParameters
	{
		public EventLogParameters(EventSeverity severity)
		{
			Severity = severity;
		}

		public EventSeverity Severity { get; }
	}
}
