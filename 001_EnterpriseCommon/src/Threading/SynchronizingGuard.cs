/*
 * Backs GuardBase's enter and exit with a Monitor on a per-instance private object, so only calls
 * on the same guard exclude each other.
 */
using System;
using System.Threading;

namespace Enterprise.Common.Threading
{
	/// <summary>
	/// Unlike OperationSynchronizingGuard, which concrete objects are explicitly sent to the Guard method as a parameter, this class uses its own private lock object for entering and releasing lock.  
	/// </summary>
	public sealed class SynchronizingGuard : GuardBase
	{
		public override void EnterLock() => Monitor.Enter(_locker);

		public override void ExitLock() => Monitor.Exit(_locker);

		private readonly Object _locker = new Object();
	}
}
