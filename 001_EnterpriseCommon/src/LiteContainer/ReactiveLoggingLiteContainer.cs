/*
 * Builds component loggers and event publishers that pair a logger from ILoggingLiteContainer with
 * reactive-test event raising. The event riser and publisher factory are held as delegates and
 * invoked on every create call. Each logger or publisher therefore receives whatever those
 * delegates return at that moment. Untyped loggers write through the reactive-events product
 * logger. Typed loggers write through a component logger of T created for the given id.
 */
#region Using directives

using System;
using Enterprise.Common.Logging;
using Enterprise.Common.Logging.Reactive;
using Enterprise.Common.Services.Wcf;

#endregion

namespace Enterprise.Common.LiteContainer
{
	/// <summary>
	/// Provides general purpose logger factories that are based on IComponentLogger.
	/// </summary>
	/// <exclude />
	public sealed class ReactiveLoggingLiteContainer
	{
		/// <summary>
		/// Invoked once per created logger, not once at construction, so what a logger gets depends
		/// on the delegate at creation time.
		/// </summary>
		private readonly Func<IEventRiser> _eventRiser;
		private readonly Func<IReactiveTestsEventPublisherFactory> _reactiveTestsEventPublisherFactory;
		private readonly ILoggingLiteContainer _logging;
		private readonly string _defaultLoggingComponentId;

		public ReactiveLoggingLiteContainer(Func<IEventRiser> eventRiser, Func<IReactiveTestsEventPublisherFactory> reactiveTestsEventPublisherFactory, ILoggingLiteContainer logging
			, string defaultLoggingComponentId)
		{
			_eventRiser = eventRiser;
			_reactiveTestsEventPublisherFactory = reactiveTestsEventPublisherFactory;
			_logging = logging;
			_defaultLoggingComponentId = defaultLoggingComponentId;
		}

		/// <exclude />
		public IComponentLogger<T> CreateReactiveComponentLogger<T>() where T : struct
		{
			// Checks that a default id was supplied before it is used as both the logging id and
			// the adapter id.
			AdvancedGuard.CheckValuesNotNull(new { _defaultLoggingComponentId });
			return CreateReactiveComponentLogger<T>(_defaultLoggingComponentId);
		}

		/// <exclude />
		public IComponentIdAwareComponentLogger<T> CreateReactiveComponentLogger<T>(string loggingComponentId) where T : struct
		{
			// The product logger and the adapter over a fresh event riser are keyed by the same
			// component id.
			return new ReactiveTestsUntypedComponentLogger<T>(_logging.ReactiveEventsProductLogger(),
				loggingComponentId, new ReactiveTestsComponentLoggerAdapter<T>(_eventRiser(), loggingComponentId));
		}

		/// <exclude />
		public IComponentLogger<T> CreateTypedReactiveComponentLogger<T>(string loggingComponentId) where T : struct
		{
			// The single-argument form reuses the logging id as the reactive event component name.
			return CreateTypedReactiveComponentLogger<T>(loggingComponentId, loggingComponentId);
		}

		/// <exclude />
		public IComponentLogger<T> CreateTypedReactiveComponentLogger<T>(string loggingComponentId, string reactiveEventComponentName) where T : struct
		{
			// The logging id selects the component logger, while reactiveEventComponentName is
			// what the raised events carry.
			return new ReactiveTestsComponentLogger<T>(_logging.CreateComponentLogger<T>(loggingComponentId),
				_eventRiser(), reactiveEventComponentName);
		}

		/// <exclude />
		public IReactiveEventPublisher<T> CreateObjectLogger<T>(string componentName) where T : struct
		{
			// Calls the factory delegate each time; the publisher logs through the reactive-events
			// product logger rather than a per-component logger.
			return _reactiveTestsEventPublisherFactory().Create<T>(componentName, _logging.ReactiveEventsProductLogger());
		}
	}
}
