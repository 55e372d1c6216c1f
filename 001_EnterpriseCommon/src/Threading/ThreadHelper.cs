/*
 * Runs a procedure on a new single-threaded-apartment thread, as COM components that need STA
 * require, and blocks the caller until it ends.
 */
using System.Threading;

namespace Enterprise.Common.Threading
{
	public static class ThreadHelper
	{
		/// <summary>
		/// Starts the given thread procedure in single-thread apartment-state thread and joins it.
		/// <see cref="Thread.Start()"/>
		/// <see cref="Thread.Join()"/>
		/// </summary>
		public static void StartAndJoinThreadInStaApartamentState(ThreadStart threadStart)
		{
			var thread = new Thread(threadStart);
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
		}
	}
}
