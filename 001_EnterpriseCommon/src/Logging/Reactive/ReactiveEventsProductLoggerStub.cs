/*
 * Reactive event logger that does nothing on each call and writes nothing.
 */
namespace Enterprise.Common.Logging.Reactive
{
	public sealed class ReactiveEventsProductLoggerStub : IReactiveEventsProductLogger
	{
		public void LogReactiveEvent<T>(T eventType, string eventMessage = "", bool isEventsCountLimited = true)
				where T : struct
		{
		}
	}
}
