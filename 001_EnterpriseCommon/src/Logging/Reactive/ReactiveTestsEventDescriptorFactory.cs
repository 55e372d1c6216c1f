/*
 * Builds a descriptor whose event name is the value's type name and value, plus an optional
 * suffix. For example, enum value Status.Ready with eventName "x" gives "Status.Ready.x". A
 * non-blank executionContext is attached as an EXCT attribute.
 */
namespace Enterprise.Common.Logging.Reactive
{
	public static class ReactiveTestsEventDescriptorFactory
	{
		public static ReactiveTestsEventDescriptor Create(
			object eventValue, string componentName, string? executionContext = null, string? eventName = null)
		{
			var descriptor = eventValue.GetType().Name + "." + eventValue;
			if (eventName.IsNotBlank())
			{
				descriptor += "." + eventName;
			}

			var eventDescriptor = new ReactiveTestsEventDescriptor(componentName, descriptor);

			if (executionContext.IsNotBlank())
			{
				eventDescriptor.Attributes.Add(new ReactiveTestsEventAttribute("EXCT", executionContext));
			}

			return eventDescriptor;
		}
	}
}
