/*
 * Creates reactive loggers and event publishers from an event riser and a publisher factory that
 * are held as delegates. The delegates are resolved on each create call.
 */
using System;
using Enterprise.Common.Logging;
using Enterprise.Common.Logging.Reactive;
using Enterprise.Common.ReactiveTests;

namespace Enterprise.Ksc.Integration
{
	public class KscReactiveLoggingContainer
	{
		private readonly Func<IEventRiser> _eventRiser;
		private readonly Func<IReactiveTestsEventPublisherFactory> _reactiveTestsEventPublisherFactory;

		public KscReactiveLoggingContainer(Func<IEventRiser> eventRiser, Func<IReactiveTestsEventPublisherFactory> reactiveTestsEventPublisherFactory)
		{
			_eventRiser = eventRiser;
			_reactiveTestsEventPublisherFactory = reactiveTestsEventPublisherFactory;
		}

		public IComponentLogger CreateReactiveComponentLogger(string loggingComponentId)
		{
			// Each call builds a new adapter around the current event riser for the given
			// component id.
			return new ReactiveTestsComponentLoggerAdapter(_eventRiser(), loggingComponentId);
		}

		public IReactiveEventPublisher<T> CreateObjectLogger<T>(string componentName, IComponentLogger componentLogger) where T: struct 
		{
			// The component logger is wrapped in a ReactiveEventsProductLogger before the factory
			// creates the publisher for the struct type T.
			var reactiveTestsEventPublisher = _reactiveTestsEventPublisherFactory().Create<T>(componentName, new ReactiveEventsProductLogger(componentLogger));

			return reactiveTestsEventPublisher;
		}
	}
}
