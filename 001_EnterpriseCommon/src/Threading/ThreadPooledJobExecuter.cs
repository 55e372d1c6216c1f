/*
 * Queues each job's action on the thread pool; NotifyJobCancelled is never called.
 */
using System.Threading;

namespace Enterprise.Common.Threading
{
	[Concurrent]
	public sealed class ThreadPooledJobExecuter : IJobExecuter
	{
		public void Add(Job job)
		{
			ThreadPool.QueueUserWorkItem(_ => job.Action());
		}

		public void Dispose()
		{
		}
	}
}
