/*
 * Wraps another starter so Start runs only while read access to the update blocker can be
 * obtained, and otherwise throws ServiceStartingProhibitedException. InitializeProcess passes
 * straight through without the guard.
 */
using Enterprise.Common.Threading;

using System.Diagnostics;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
	public sealed class SynchronizedServiceProcessStarter : IServiceProcessStarter
	{
		readonly IServiceProcessStarter _wrappedServiceProcessStarter;
		readonly IReadWriteGuard _serviceStartDuringUpdateBlocker;

		public SynchronizedServiceProcessStarter(IServiceProcessStarter wrappedServiceProcessStarter, IReadWriteGuard serviceStartDuringUpdateBlocker)
		{
			_wrappedServiceProcessStarter = wrappedServiceProcessStarter;
			_serviceStartDuringUpdateBlocker = serviceStartDuringUpdateBlocker;
		}

		#region IServiceProcessStarter implementation

		public Process InitializeProcess()
		{
			return _wrappedServiceProcessStarter.InitializeProcess();
		}

		public void Start(Process process)
		{
			_serviceStartDuringUpdateBlocker.TryExecuteWithReadAccess(
				executeGuarded: () =>
				{
					_wrappedServiceProcessStarter.Start(process);
					// The returned value only satisfies the guard's delegate and is not used here.
					return true;
				},
				onGuardAcquireFailed: () =>
				{
					throw new ServiceStartingProhibitedException();
				});
		}

		#endregion
	}
}
