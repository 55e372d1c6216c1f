/*
 * Application facade stub whose RiseEvent does nothing.
 */
namespace Enterprise.Common.Logging.Reactive
{
	public class ReactiveTestsApplicationFacadeStub : IReactiveTestsApplicationFacade
	{
		public void RiseEvent(ReactiveTestsEvent eventToRise)
		{
		}
	}
}
