/*
 * Publisher whose Publish does nothing and ignores every event given to it.
 */
namespace Enterprise.Common.Logging.Reactive
{
	public class EmptyReactiveEventPublisher<T> : IReactiveEventPublisher<T>
		where T : struct
	{
		public void Publish(T eventType, object eventObject)
		{
		}
	}
}
