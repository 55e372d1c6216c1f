/*
 * Wraps another component data sink. It stores each record through the wrapped sink first and then
 * publishes a StatisticsWasRegistered event that carries the record.
 */
using Enterprise.Common.Logging.Reactive;

namespace Enterprise.Statistics.Schema
{
	public sealed class LoggingComponentDataSink: IStatisticsComponentDataSink
	{
		public LoggingComponentDataSink(IReactiveEventPublisher<ComponentDataSinkEvents> reactiveEventPublisher, IStatisticsComponentDataSink wrapped)
		{
			_reactiveEventPublisher = reactiveEventPublisher;
			_wrapped = wrapped;
		}

		public void PutData<TComponentData>(TComponentData componentData)
		{
			_wrapped.PutData(componentData);
			// Runs only after the wrapped call returns, so a failed store publishes nothing.
			_reactiveEventPublisher.Publish(ComponentDataSinkEvents.StatisticsWasRegistered, componentData);
		}

		private readonly IReactiveEventPublisher<ComponentDataSinkEvents> _reactiveEventPublisher;
		private readonly IStatisticsComponentDataSink _wrapped;
	}
}
