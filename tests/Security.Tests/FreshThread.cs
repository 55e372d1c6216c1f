using System;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Security.Tests
{
	/// <summary>
	/// Mono keeps the ambient transaction per thread, and a runner thread can be left inside a finished
	/// TransactionScope, after which no connection opens on it; the database tests run on a thread of their own.
	/// </summary>
	internal static class FreshThread
	{
		public static void Run(Action body)
		{
			Exception failure = null;
			var thread = new Thread(() =>
			{
				try { body(); }
				catch (Exception exception) { failure = exception; }
			});
			thread.Start();
			thread.Join();
			if (failure != null)
				ExceptionDispatchInfo.Capture(failure).Throw();
		}
	}
}
