/*
 * Wraps another statistics sink. Each PutData call passes the data to the wrapped sink first, then
 * publishes a StatisticsWasRegistered event that carries the same data.
 */
using Enterprise.Common.Logging.Reactive;
using Enterprise.Statistics.Schema;

namespace Statistics
{
	public sealed class LoggingComponentDataSink : IStatisticsComponentDataSink
	{
		private readonly IReactiveEventPublisher<ComponentDataSinkEvents> _reactiveEventPublisher;
		private readonly IStatisticsComponentDataSink _wrapped;

		public LoggingComponentDataSink(
			IReactiveEventPublisher<ComponentDataSinkEvents> reactiveEventPublisher,
			IStatisticsComponentDataSink wrapped)
		{
			_reactiveEventPublisher = reactiveEventPublisher;
			_wrapped = wrapped;
		}

		public void PutData<TComponentData>(TComponentData componentData)
		{
			// The wrapped call runs before publishing, so if it throws, no registration event is
			// sent.
			_wrapped.PutData(componentData);
			_reactiveEventPublisher.Publish(ComponentDataSinkEvents.StatisticsWasRegistered, componentData);
		}
	}
}
