/*
 * Component logger that writes each message both to the given logger and, through an adapter, as a
 * reactive test event. It exposes the component name as its id.
 */
using Enterprise.Common.Aop;

namespace Enterprise.Common.Logging.Reactive
{
	public class ReactiveTestsComponentLogger<T> : IComponentIdAwareComponentLogger<T>
			where T : struct
	{
		private readonly IComponentLogger<T> _logger;

		public ReactiveTestsComponentLogger(
			[NotNull] IComponentLogger<T> componentLogger, 
			[NotNull] IEventRiser reactiveTestsEventRiser,
			[NotEmpty] string componentName)
		{
			// The aggregator fans every write out to both loggers, so the normal log and the
			// reactive events stay in step.
			_logger = new ComponentLoggerAggregator<T>(new IComponentLogger<T>[]
			{
				componentLogger, 
				new ReactiveTestsComponentLoggerAdapter<T>(reactiveTestsEventRiser, componentName)	
			});
			// The id is the same name the adapter puts on every event it raises.
			ComponentId = componentName;
		}

		public string ComponentId { get; }

		public void Write(Enterprise.Common.Logging.EventSeverity severity, string eventMessage)
		{
			_logger.Write(severity, eventMessage);
		}

		public void Write(string eventMessage, T eventType)
		{
			_logger.Write(eventMessage, eventType);
		}
	}
}
