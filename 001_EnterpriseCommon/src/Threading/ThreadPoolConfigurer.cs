/*
 * Adjusts thread pool limits in one direction only, applying the same number to worker threads and
 * I/O completion threads.
 */
using System;
using System.Threading;

namespace Enterprise.Common.Threading
{
	public static class ThreadPoolConfigurer
	{
		public static void IncreaseMinimumThreads(Int32 minimumThreads)
		{
			Int32 currentMinWorkerThreads;
			Int32 currentMinCompletionPortThreads;
			ThreadPool.GetMinThreads(out currentMinWorkerThreads, out currentMinCompletionPortThreads);
			// Example: a current minimum of 4 worker and 4 completion threads with minimumThreads
			// 16 gives 16 and 16; minimumThreads 2 leaves 4 and 4.
			currentMinWorkerThreads = Math.Max(currentMinWorkerThreads, minimumThreads);
			currentMinCompletionPortThreads = Math.Max(currentMinCompletionPortThreads, minimumThreads);
			ThreadPool.SetMinThreads(currentMinWorkerThreads, currentMinCompletionPortThreads);
		}

		public static void DecreaseMaximumThreads(Int32 maximumThreads)
		{
			Int32 currentMaxWorkerThreads;
			Int32 currentMaxCompletionPortThreads;
			ThreadPool.GetMaxThreads(out currentMaxWorkerThreads, out currentMaxCompletionPortThreads);
			// Keeps the smaller value, so the maximum is never raised.
			currentMaxWorkerThreads = Math.Min(currentMaxWorkerThreads, maximumThreads);
			currentMaxCompletionPortThreads = Math.Min(currentMaxCompletionPortThreads, maximumThreads);
			ThreadPool.SetMaxThreads(currentMaxWorkerThreads, currentMaxCompletionPortThreads);
		}
	}
}
