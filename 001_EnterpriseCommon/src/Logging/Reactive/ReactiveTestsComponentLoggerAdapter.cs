/*
 * Adapts component logging onto reactive events. The plain adapter turns severity-based writes
 * into events, and the generic adapter turns typed event values into events.
 */
using System;
using Enterprise.Common.Aop;
using Enterprise.Common.Helpers.FlaggedEnum;

namespace Enterprise.Common.Logging.Reactive
{
	public class ReactiveTestsComponentLoggerAdapter : IComponentLogger
	{
		public ReactiveTestsComponentLoggerAdapter(
			[NotNull] IEventRiser eventRiser, 
			[NotNullOrEmpty] string componentName)
		{
			EventRiser = eventRiser;
			ComponentName = componentName;
		}

		/// <summary>
		/// The message text is used as both the event name and the event message, and the severity
		/// is mapped to the reactive scale.
		/// </summary>
		public void Write(Enterprise.Common.Logging.EventSeverity severity, string eventMessage)
		{
			EventRiser.RiseEvent(new ReactiveTestsEvent(
				new ReactiveTestsEventDescriptor(ComponentName, eventMessage), 
				ReactiveTestsIntegrationHelper.ConvertEventSeverity(severity), 
				eventMessage));
		}

		protected IEventRiser EventRiser { get; }

		protected string ComponentName { get; }
	}

	public sealed class ReactiveTestsComponentLoggerAdapter<T> : ReactiveTestsComponentLoggerAdapter, IComponentLogger<T>
			where T : struct
	{
		public ReactiveTestsComponentLoggerAdapter(IEventRiser eventRiser, string componentName) : base(eventRiser, componentName) { }

		public void Write(string eventMessage, T eventType)
		{
			// Severity comes from the event type value, not from the caller.
			var eventSeverity = ReactiveTestsIntegrationHelper<T>.GetReactiveTestsEventSeverity(eventType);
			var eventName = eventType.ToStringWithTypeName();
			// For the event type value Job.Done with message "ok", the event is named Job.Done's
			// type-qualified text followed by ".ok". With an empty message no dot is added.
			var eventMessageDotIfNotEmpty = String.IsNullOrEmpty(eventMessage) ? string.Empty : "." + eventMessage;
			EventRiser.RiseEvent(new ReactiveTestsEvent(
				new ReactiveTestsEventDescriptor(ComponentName, eventName + eventMessageDotIfNotEmpty),
				eventSeverity,
				eventMessage));
		}
	}
}
