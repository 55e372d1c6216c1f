/*
 * Decorates an event riser by stamping each event with the current execution context, stored under
 * the EXCT attribute name, before forwarding it.
 */
using Enterprise.Common.Aop;
using Enterprise.Common.Services;

namespace Enterprise.Common.Logging.Reactive
{
	public class ExecutionContextAwareEventRiserDecorator : IEventRiser
	{
		public ExecutionContextAwareEventRiserDecorator([NotNull] IEventRiser eventRiser, [NotNull] IExecutionContextGetter executionContextGetter)
		{
			_eventRiser = eventRiser;
			_executionContextGetter = executionContextGetter;
		}

		public void RiseEvent(ReactiveTestsEvent eventToRise)
		{
			// When no execution context is defined, the event is forwarded without the attribute
			// instead of carrying an empty value.
			if (_executionContextGetter.IsCurrentExecutionContextDefined)
			{
				eventToRise.EventDescriptor.Attributes.Add(new ReactiveTestsEventAttribute(ReactiveTestsEventAttribute.ExecutionContextAttributeName, _executionContextGetter.GetCurrentExecutionContext()));
			}
			_eventRiser.RiseEvent(eventToRise);
		}

		private readonly IExecutionContextGetter _executionContextGetter;

		private readonly IEventRiser _eventRiser;
	}
}
