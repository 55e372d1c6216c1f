/*
 * Lets a call through while fewer than the throughput are in flight, else runs the overloaded
 * delegate. Example: throughput 2 with two calls running sends a third to overloaded; finally
 * lowers the count even when direct throws.
 */
using System;
using System.Threading;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Services.ServiceProcessManagement.SafetyValve
{
	[Concurrent]
	public sealed class ThroughputSafetyValve : ISafetyValve
	{
		int _currentConcurrentCallsCount;

		readonly int _throughput;

		public ThroughputSafetyValve(int throughput)
		{
			_throughput = throughput;
		}

		public T Execute<T>(Func<T> direct, Func<T> overloaded)
		{
			if (_currentConcurrentCallsCount >= _throughput)
			{
				return overloaded.Invoke();
			}
            
			Interlocked.Increment(ref _currentConcurrentCallsCount);
			try
			{
				return direct.Invoke();
			}
			finally
			{
				Interlocked.Decrement(ref _currentConcurrentCallsCount);
			}
		}
	}
}
