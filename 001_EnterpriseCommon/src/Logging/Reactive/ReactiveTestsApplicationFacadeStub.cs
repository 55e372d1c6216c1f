using Enterprise.Common.BusinessGoalsTracking;
using Enterprise.Common.Entities;

namespace Enterprise.Common.Logging.Reactive
{
	public class ReactiveTestsApplicationFacadeStub : IReactiveTestsApplicationFacade
	{
		public void RiseEvent(ReactiveTestsEvent eventToRise)
		{
		}
	}
}
