/*
 * Publishes typed enum events both to the product logger and to the reactive-tests event riser.
 * Publish looks up the severity declared on the enum value and logs the event through the product
 * logger. It then raises a ReactiveTestsEvent that carries a descriptor for the configured
 * component, the converted severity, a text form of the payload, and the payload itself. The
 * factory binds its single event riser into every publisher it creates.
 */
using System.Linq;
using Enterprise.Common.Helpers.FlaggedEnum;

namespace Enterprise.Common.Logging.Reactive
{
	public sealed class ReactiveTestsEventPublisher<T> : IReactiveEventPublisher<T> where T : struct
	{
		private readonly string _reactiveTestsComponentName;
		private readonly IReactiveEventsProductLogger _reactiveEventsProductLogger;
		private readonly IEventRiser _reactiveTestsEventRiser;

		public ReactiveTestsEventPublisher(IReactiveEventsProductLogger reactiveEventsProductLogger,
		                                   IEventRiser reactiveTestsEventRiser,
		                                   string reactiveTestsComponentName)
		{
			_reactiveEventsProductLogger = reactiveEventsProductLogger;
			_reactiveTestsEventRiser = reactiveTestsEventRiser;
			_reactiveTestsComponentName = reactiveTestsComponentName;
		}

		public void Publish(T eventType, object eventObject)
		{
			var severity = ReactiveTestsIntegrationHelper<T>.GetEventSeverity(eventType);
			// Called with default arguments, so this log is subject to per-type throttling.
			_reactiveEventsProductLogger.LogReactiveEvent(eventType);
			_reactiveTestsEventRiser.RiseEvent(new ReactiveTestsEvent(
				new ReactiveTestsEventDescriptor(_reactiveTestsComponentName, eventType.ToStringWithTypeName()),
				ReactiveTestsIntegrationHelper.ConvertEventSeverity(severity),
				(eventObject is object[] array ? GetArrayRepresentation(array) : eventObject.ToString())!,
				eventObject));
		}

		/// <summary>
		/// For example, an object array holding 1 and 2 yields "System.Object[], Count = 2, Values
		/// = [1, 2]".
		/// </summary>
		private string GetArrayRepresentation(object[] array) =>
			$"{array}, Count = {array.Length}, Values = [{string.Join(", ",array)}]";
	}

	public class ReactiveTestsEventPublisherFactory : IReactiveTestsEventPublisherFactory
	{
		private readonly IEventRiser _eventRiser;

		public ReactiveTestsEventPublisherFactory(IEventRiser eventRiser)
		{
			_eventRiser = eventRiser;
		}

		public IReactiveEventPublisher<T> Create<T>(string componentName, IReactiveEventsProductLogger reactiveEventsProductLogger) where T : struct =>
			new ReactiveTestsEventPublisher<T>(reactiveEventsProductLogger, _eventRiser, componentName);
	}
}
