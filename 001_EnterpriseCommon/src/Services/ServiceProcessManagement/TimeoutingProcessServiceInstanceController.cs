/*
 * Wraps another instance controller so that operations on its providers go through a pool that
 * enforces timeouts, while reloads go straight to the wrapped controller. The
 * TimeoutingObjectsPool is built over the wrapped controller and uses the timeouting executer and
 * job executer given to this constructor.
 */
using Enterprise.Common.Patterns.ObjectsPooling;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
	public sealed class TimeoutingProcessServiceInstanceController : IProcessServiceInstanceController
	{
		public TimeoutingProcessServiceInstanceController(
			IProcessServiceInstanceController wrappedProcessServiceInstanceController,
			ITimeoutingExecuter timeoutingExecuter,
			IJobExecuter jobExecuter)
		{
			_wrappedProcessServiceInstanceController = wrappedProcessServiceInstanceController;
			_timeoutingProviderPool = new TimeoutingObjectsPool<IProvider>(wrappedProcessServiceInstanceController, timeoutingExecuter, jobExecuter);
		}

		public IObjectAccessTicket<IProvider, TResult> GetAccessTicket<TResult>()
		{
			// Tickets come from the timeout-enforcing pool, not directly from the wrapped
			// controller.
			return _timeoutingProviderPool.GetAccessTicket<TResult>();
		}

		public void Reload(bool stopProcessRudely)
		{
			// The requested rudeness is passed on to the wrapped controller.
			_wrappedProcessServiceInstanceController.Reload(stopProcessRudely);
		}

		private readonly IProcessServiceInstanceController _wrappedProcessServiceInstanceController;
		private readonly IObjectsPool<IProvider> _timeoutingProviderPool;
	}
}
