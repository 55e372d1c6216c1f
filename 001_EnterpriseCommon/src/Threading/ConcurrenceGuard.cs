/*
 * Grants the guard only if the lock is free at that moment, throwing instead of waiting; disposing
 * the returned object exits the lock. Monitor is reentrant, so the holding thread can nest Guard
 * calls.
 */
using System;
using System.Threading;

namespace Enterprise.Common.Threading
{
	/// <summary>
	/// Represents a synchronization primitive ensuring that only one thread can access the protected code at the same time. The protected memmbers are additionally mades concurrent as an implementation detail.
	/// </summary>
	public sealed class ConcurrenceGuard : IConcurrenceGuard
	{
		public IDisposable Guard()
		{

			if (Monitor.TryEnter(this._lock))
				return new ActionOnDisposeCaller(() => Monitor.Exit(this._lock));
			else
				throw new InvalidOperationException("Concurrent use is not allowed");
		}

		private readonly Object _lock = new Object();
	}
}
