/*
 * Wraps a publisher factory so each publisher it creates swallows exceptions thrown while
 * publishing.
 */
using System;

namespace Enterprise.Common.Logging.Reactive
{
	/// <summary>
	/// Creates publishers through the wrapped factory; a failure while publishing is suppressed,
	/// so publishing never breaks the caller.
	/// </summary>
	public sealed class SuppressableReactiveTestsEventPublisherFactory : IReactiveTestsEventPublisherFactory
	{
		public SuppressableReactiveTestsEventPublisherFactory(IReactiveTestsEventPublisherFactory factory)
		{
			_factory = factory;
		}

		/// <summary>
		/// Only publishing is guarded; an exception from the wrapped factory's Create reaches the
		/// caller.
		/// </summary>
		public IReactiveEventPublisher<T> Create<T>(string componentName, IReactiveEventsProductLogger reactiveEventsProductLogger) where T : struct =>
			new SuppressingPublisher<T>(_factory.Create<T>(componentName, reactiveEventsProductLogger));

		private sealed class SuppressingPublisher<T> : IReactiveEventPublisher<T> where T : struct
		{
			public SuppressingPublisher(IReactiveEventPublisher<T> publisher)
			{
				_publisher = publisher;
			}

			public void Publish(T eventType, object eventObject)
			{
				// Any exception is discarded without being logged, so the caller cannot tell
				// whether the event was published.
				try
				{
					_publisher.Publish(eventType, eventObject);
				}
				catch (Exception)
				{
				}
			}

			private readonly IReactiveEventPublisher<T> _publisher;
		}

		private readonly IReactiveTestsEventPublisherFactory _factory;
	}
}
