/*
 * Forwards each write both to a reactive-tests component logger and to the product logger.
 */
namespace Enterprise.Common.Logging.Reactive
{
	public sealed class ReactiveTestsUntypedComponentLogger<T> : IComponentIdAwareComponentLogger<T> where T : struct
	{
		private readonly IReactiveEventsProductLogger _productLogger;
		private readonly IComponentLogger<T> _reactiveTestsLogger;

		public ReactiveTestsUntypedComponentLogger(IReactiveEventsProductLogger productLogger, string componentName, IComponentLogger<T> reactiveTestsLogger)
		{
			ComponentId = componentName;
			_productLogger = productLogger;
			_reactiveTestsLogger = reactiveTestsLogger;
		}

		public string ComponentId { get; }

		public void Write(string eventMessage, T eventType)
		{
			_reactiveTestsLogger.Write(eventMessage, eventType);
			_productLogger.LogReactiveEvent(eventType, eventMessage);
		}

		public void Write(Enterprise.Common.Logging.EventSeverity severity, string eventMessage)
		{
			// The limit flag is true only for Verbose. Other severities ask the product logger to
			// bypass its event count limit.
			_productLogger.LogReactiveEvent(severity, eventMessage, severity == Enterprise.Common.Logging.EventSeverity.Verbose);
			_reactiveTestsLogger.Write(severity, eventMessage);
		}
	}
}
