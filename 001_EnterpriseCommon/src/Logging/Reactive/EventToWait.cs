/*
 * Lets tests block until one of several reactive events arrives. Each public overload turns its
 * arguments into event descriptors through the descriptor factory. All of them end in
 * WaitEventCore, which fails on a timeout or on an Error event and otherwise returns the event's
 * deserialized parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Aop;
using Enterprise.Common.Collections;

namespace Enterprise.Common.Logging.Reactive
{
	public class EventToWait
	{
		public EventToWait(object @event, string componentName = null)
		{
			Event = @event;
			ComponentName = componentName;
		}

		public object Event { get; }

		public string ComponentName { get; }
	}

	public static class EventWaiterExtensions
	{
		public static object WaitAnyEvent(
				[NotNull] this IEventWaiter eventWaiter,
				[NotNull] IEnumerable<EventToWait> events,
				TimeSpan timeout,
				bool ignoreErrors = false,
				string executionContext = null)
		{
			// No event name is given here, so each descriptor is matched by event value, component
			// and execution context only.
			return
				eventWaiter.WaitEventCore(events.Select(it => ReactiveTestsEventDescriptorFactory.Create(
						it.Event,
						it.ComponentName,
						executionContext,
						
						null)),
					timeout,
					ignoreErrors);
		}

		public static object WaitEvent<TEventType>(
				[NotNull] this IEventWaiter eventWaiter,
				TEventType eventType,
				TimeSpan timeout,
				string componentName = null,
				bool ignoreErrors = false,
				string executionContext = null)
		{
			// Yield wraps the single descriptor in a one-item sequence, so the single-event and
			// multi-event paths share one core.
			return eventWaiter.WaitEventCore(ReactiveTestsEventDescriptorFactory.Create(eventType, componentName, executionContext)
				.Yield(),
				timeout,
				ignoreErrors);
		}

		public static object WaitEvent<TEventType>(
				[NotNull] this IEventWaiter eventWaiter,
				TEventType eventType,
				string eventName,
				string componentName,
				TimeSpan timeout,
				bool ignoreErrors = false,
				string executionContext = null)
		{
			return eventWaiter.WaitEventCore(ReactiveTestsEventDescriptorFactory.Create(eventType, componentName, executionContext, eventName)
				.Yield(),
				timeout,
				ignoreErrors);
		}

		private static object WaitEventCore(this IEventWaiter eventWaiter,
			IEnumerable<ReactiveTestsEventDescriptor> eventDescriptors,
			TimeSpan timeout,
			bool ignoreErrors = false)
		{
			// The descriptors are materialized once, so the same array feeds both the waiting
			// request and the timeout message.
			var eventDescriptorArray = eventDescriptors.ToArray();
			ReactiveTestsEvent receivedEvent;
			// A false result from the waiter means no matching event arrived within the timeout.
			// The failure message then lists every awaited descriptor.
			Guard.CheckTrue(
				eventWaiter.WaitEvent(new EventWaitingParameters(eventDescriptorArray, timeout, ignoreErrors), out receivedEvent),
				"Event waiting timeout: " + eventDescriptorArray.JoinToString());
			// A matching event with Error severity counts as a failure, unless the waiter returned
			// no event.
			Guard.CheckTrue(
				receivedEvent.EventSeverity != EventSeverity.Error,
				"Error received: " + receivedEvent);

			// The Parameter getter deserializes the attached object on first access.
			return receivedEvent.Parameter;
		}
	}
}
