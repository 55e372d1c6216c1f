namespace Enterprise.Common.Logging
{
	/// <summary>
	/// Writes a component's log messages.
	/// </summary>
	public interface IComponentLogger
	{
		void Write(EventSeverity severity, string eventMessage);
	}

	/// <summary>
	/// Also writes events of the component's event-type enum T.
	/// </summary>
	public interface IComponentLogger<in T> : IComponentLogger where T : struct
	{
		void Write(string eventMessage, T eventType);
	}

	public interface IComponentIdAwareComponentLogger<in T> : IComponentLogger<T> where T : struct
	{
		string ComponentId { get; }
	}
}
