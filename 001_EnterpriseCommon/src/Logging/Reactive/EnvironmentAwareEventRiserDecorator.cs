/*
 * Decorates an event riser by tagging each outgoing event with an Environment attribute before
 * passing it to the wrapped riser.
 */
using System;
using Enterprise.Common.Aop;

namespace Enterprise.Common.Logging.Reactive
{
	public class EnvironmentAwareEventRiserDecorator : IEventRiser
	{
		public EnvironmentAwareEventRiserDecorator([NotNull] IEventRiser eventRiser) { _eventRiser = eventRiser; }

		public void RiseEvent(ReactiveTestsEvent eventToRise)
		{
			var environmentName = ReactiveTestsIntegrationHelper.GetEnvironmentName();
			// The attribute is added only when an environment name is set. The event itself is
			// changed in place and is forwarded in either case.
			if (!environmentName.IsNullOrWhiteSpace())
			{
				eventToRise.EventDescriptor.Attributes.Add(new ReactiveTestsEventAttribute("Environment", environmentName));
			}
			_eventRiser.RiseEvent(eventToRise);
		}

		private readonly IEventRiser _eventRiser;
	}
}
