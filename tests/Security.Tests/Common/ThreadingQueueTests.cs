/*
 * Checks that JobExecuteQueue runs jobs in the order added, under the execution context of the
 * thread that added them. It also checks that the one-item-limit queue drops a waiting job when a
 * newer one arrives.
 */
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using Enterprise.Common.Logging.ExecutionContext;
using Enterprise.Common.Threading;
using Xunit;

namespace Security.Tests.Common
{
	// Compiled once JobExecuteQueue is in the build (it needs the execution-context interfaces).
	public class ThreadingQueueTests
	{
		[Fact]
		public void JobQueueRunsJobsInOrderWithTheAddingThreadsContext()
		{
			var order = new ConcurrentQueue<int>();
			var contexts = new ConcurrentQueue<string>();
			var contextManager = new ExecutionContextManager();
			contextManager.SetExecutionContext("caller");
			// The assertions come after disposal, so disposing the queue is expected to let every
			// added job finish first.
			using (var queue = new JobExecuteQueue())
			{
				foreach (var i in Enumerable.Range(0, 100))
					queue.Add(() => order.Enqueue(i));
				// Added while "caller" is set, so the job sees that context even on the queue's
				// thread.
				queue.Add(() => contexts.Enqueue(contextManager.GetCurrentExecutionContext()));
			}
			contextManager.ClearExecutionContext();
			Assert.Equal(Enumerable.Range(0, 100), order);
			Assert.Equal(new[] { "caller" }, contexts);
		}

		[Fact]
		public void OneItemLimitQueueKeepsOnlyTheNewestWaitingJob()
		{
			var ran = new ConcurrentQueue<int>();
			using (var started = new ManualResetEvent(false))
			using (var gate = new ManualResetEvent(false))
			using (var done = new ManualResetEvent(false))
			using (var queue = JobExecuteQueue.CreateOneItemLimitQueue())
			{
				queue.Add(() => { started.Set(); gate.WaitOne(); ran.Enqueue(0); });
				// Waiting until the first job runs makes jobs 1 and 2 both queue behind it, so 2
				// replaces 1 rather than job 0.
				started.WaitOne();
				queue.Add(() => ran.Enqueue(1));
				queue.Add(() => { ran.Enqueue(2); done.Set(); });
				gate.Set();
				done.WaitOne();
			}
			Assert.Equal(new[] { 0, 2 }, ran);
		}
	}
}
