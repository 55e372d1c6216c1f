namespace Enterprise.Common.Logging.Reactive
{
	/// <summary>
	/// Publishes events of the event-type enum T with an attached object.
	/// </summary>
	public interface IReactiveEventPublisher<in T> where T : struct
	{
		void Publish(T eventType, object eventObject);
	}

	/// <summary>
	/// Writes reactive events to the product's own log.
	/// </summary>
	public interface IReactiveEventsProductLogger
	{
		void LogReactiveEvent<T>(T eventType, string eventMessage = "", bool isEventsCountLimited = true) where T : struct;
	}

	public interface IReactiveTestsEventPublisherFactory
	{
		IReactiveEventPublisher<T> Create<T>(string componentName, IReactiveEventsProductLogger reactiveEventsProductLogger) where T : struct;
	}
}
