/*
 * Marks a process as running through a named system mutex: the constructor creates or opens it and
 * keeps the handle until Dispose, while IsRunning opens one briefly to learn whether another
 * holder already exists. The mutex is never acquired; only its existence matters, and IsSingleRun
 * records whether this instance created it.
 */
using System;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;

namespace Enterprise.Common.Threading
{
	/// <summary>
	/// Show that a given process is running. It creates a system-wide mutex, which prevents creating a new one which a given global name
	/// until Dispose. It is necessary to keep an instance while process is running and Dispose after.
	/// </summary>
	public sealed class RunningProcessIndicator : IDisposable
	{
		public RunningProcessIndicator(String mutexGlobalName)
		{
			Boolean createdNew;
			_mutex = CreateOrOpenMutex(mutexGlobalName, out createdNew);
			IsSingleRun = createdNew;
		}


		public static Boolean IsRunning(String mutexGlobalName)
		{
			Boolean createdNew;
			using (CreateOrOpenMutex(mutexGlobalName, out createdNew))
			{
				return !createdNew;
			}
		}

		private static Mutex CreateOrOpenMutex(String mutexGlobalName, out Boolean createdNew)
		{
			var ms = new MutexSecurity();
			// Grants full control to the Everyone group, so processes under other accounts can
			// open the same mutex.
			ms.AddAccessRule(new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.FullControl, AccessControlType.Allow));

			return new Mutex(false, mutexGlobalName, out createdNew, ms);
		}

		public Boolean IsSingleRun { get; }

		public void Dispose()
		{
			_mutex.Close();
		}

		private readonly Mutex _mutex;
	}
}
