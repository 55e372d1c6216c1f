/*
 * Tests the threading and exception helpers: critical-exception classification, retries and their
 * delays, and the stream helpers. It also covers the one-element blocking queue, the timeouting
 * executer, the advanced semaphore, the guards and the synchronization-context adapter. Calls that
 * must come from a different thread go through OnAnotherThread, which joins the thread so its
 * result can be asserted directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Enterprise.Common;
using Enterprise.Common.Threading;
using Xunit;

namespace Security.Tests.Common
{
	public class ThreadingTests
	{
		// A thread of its own: a task waited on may run inline on the waiting thread.
		static T OnAnotherThread<T>(Func<T> func)
		{
			T result = default(T);
			var thread = new Thread(() => result = func());
			thread.Start();
			// Join also makes the result written on the other thread visible here.
			thread.Join();
			return result;
		}

		[Fact]
		public void CriticalExceptionsAreNeitherHandledNorRetried()
		{
			Assert.True(new OutOfMemoryException().IsCriticalException());
			// InsufficientMemoryException derives from OutOfMemoryException, yet this one, with a
			// socket cause, is not treated as critical.
			Assert.False(new InsufficientMemoryException("no buffer", new SocketException()).IsCriticalException());
			Assert.False(new IOException().IsCriticalException());

			var handled = new List<Exception>();
			Action failing = () => throw new IOException();
			failing.CriticalExceptionSafeHandle(handled.Add);
			Assert.IsType<IOException>(Assert.Single(handled));
			Action critical = () => throw new OutOfMemoryException();
			// A critical exception is not passed to the handler but thrown on.
			Assert.Throws<OutOfMemoryException>(() => critical.CriticalExceptionSafeHandle(handled.Add));

			int calls = 0;
			Assert.Throws<OutOfMemoryException>(() => ExceptionHandling.TryExecute(() => { calls++; throw new OutOfMemoryException(); }));
			// Only one call is made, because critical exceptions are not retried.
			Assert.Equal(1, calls);
		}

		[Fact]
		public void TaskAggregateIsClassifiedAndFlattened()
		{
			var aggregate = Assert.Throws<System.AggregateException>(() => Task.WaitAll(Task.FromException(new IOException("disk")), Task.FromCanceled(new CancellationToken(true))));
			Assert.True(ExceptionHandling.IsOperationCancelledException(aggregate));
			// The cancelled task is enough for the aggregate to count as cancelled. GetMessage
			// flattens the nested aggregates into the inner messages, one per line in task order.
			Assert.Equal("disk" + Environment.NewLine + new TaskCanceledException().Message, ExceptionHandling.GetMessage(new System.AggregateException(aggregate)));
		}

		[Fact]
		public async Task TryExecuteRetriesWithGrowingDelaysAndGivesUpAfterTheCount()
		{
			int calls = 0;
			var retries = new List<int>();
			// Calls 1 and 2 throw and call 3 returns 3, while onException is given retry numbers 1
			// and 2.
			Assert.Equal(3, ExceptionHandling.TryExecute(() => ++calls < 3 ? throw new IOException() : calls, tryCount: 3, onException: (e, retry) => retries.Add(retry)));
			Assert.Equal(new[] { 1, 2 }, retries);

			calls = 0;
			Assert.Throws<IOException>(() => ExceptionHandling.TryExecute(() => { calls++; throw new IOException(); }, tryCount: 3));
			// With every call failing, all 3 tries are made and the last exception is thrown on.
			Assert.Equal(3, calls);

			// As the retrying interceptor joins them: each retry waits a growing multiple of the default delay.
			var delays = new List<double>();
			Func<Task<int>> alwaysFails = () => throw new IOException();
			await Assert.ThrowsAsync<IOException>(() => alwaysFails.TryExecuteAsync(
				(e, attempt) =>
				{
					delays.Add(attempt.CalculateDelayOnException(TimeSpan.FromSeconds(2)).TotalSeconds);
					return Task.CompletedTask;
				},
				null,
				10));
			// Ten tries give nine delays. Each multiple of the 2-second default is the sum of the
			// two before it (1, 2, 3, 5, 8, 13, 21) and stops growing at 21, so 2+4=6, 4+6=10, up
			// to 42.
			Assert.Equal(new double[] { 2, 4, 6, 10, 16, 26, 42, 42, 42 }, delays);
		}

		[Fact]
		public async Task StreamHelpersCopyAndReadBlocks()
		{
			var data = Enumerable.Range(0, 10000).Select(i => (byte)i).ToArray();
			var copy = new MemoryStream();
			// A 333-byte buffer over 10000 bytes leaves a last partial chunk of 10, so a short
			// final copy is covered too.
			data.CarryAll(copy, bufferSize: 333);
			Assert.Equal(data, copy.ToArray());
			Assert.Equal(data, await new MemoryStream(data).ConvertToArrayAsync());

			var source = new MemoryStream(data);
			Assert.Equal(data.Take(10), source.ReadBlock(10));
			// After the 10 bytes read above only 9990 remain, so a block of the full length cannot
			// be read.
			Assert.Throws<ArgumentException>(() => source.ReadBlock(data.Length));
			// Non-ASCII characters check that the UTF-8 round trip keeps them intact.
			Assert.Equal("grüße", "grüße".ConvertToStream().ConvertToString(Encoding.UTF8));
		}

		[Fact]
		public void OneElementQueueKeepsTheNewestAndAStoppedQueueRefusesItems()
		{
			var queue = BlockingQueue<string>.CreateMaximumOneElementQueue();
			var purged = new List<string>();
			queue.ItemPurged += purged.Add;
			queue.Enqueue("a");
			queue.Enqueue("b");
			// A second enqueue drops the older item and reports it through ItemPurged.
			Assert.Equal(new[] { "a" }, purged);
			Assert.Equal("b", queue.Dequeue());
			// The queue is now empty, so the timed dequeue gives up after 10 ms.
			Assert.Throws<TimeoutException>(() => queue.Dequeue(TimeSpan.FromMilliseconds(10)));

			queue.Stop();
			Assert.Throws<InvalidOperationException>(() => queue.Enqueue("c"));
			Assert.Throws<InvalidOperationException>(() => queue.Dequeue());
		}

		[Fact]
		public void TimeoutingExecuterReturnsTheResultOrItsFallback()
		{
			var executer = new TimeoutingExecuter(new ThreadPooledJobExecuter(), new CurrentTimeProvider());
			Assert.Equal("done", executer.TryExecute(() => "done", TimeSpan.FromMinutes(1), () => "fallback"));

			using (var gate = new ManualResetEvent(false))
			{
				// A zero timeout returns the fallback while the job still waits on the gate;
				// setting the gate lets that job finish.
				Assert.Equal("fallback", executer.TryExecute(() => gate.WaitOne() ? "late" : "", TimeSpan.Zero, () => "fallback"));
				gate.Set();
			}
		}

		[Fact]
		public void SemaphoreGivesOutUnitsUpToItsSizeAcrossThreadsAndShutsDown()
		{
			var semaphore = new AdvancedSemaphore(2);
			var held = semaphore.Acquire(2, TimeSpan.Zero);
			// Both units are held, so another thread's request times out after 20 ms.
			Assert.IsType<TimeoutException>(OnAnotherThread(() => Record.Exception(() => semaphore.Acquire(1, TimeSpan.FromMilliseconds(20)))));
			IDisposable acquired = null;
			var waiter = new Thread(() => acquired = semaphore.Acquire(1, TimeSpan.FromSeconds(30)));
			waiter.Start();
			held.Dispose();
			// The waiter gets its unit once the two held units are returned.
			waiter.Join();
			acquired.Dispose();
			// Three units exceed the size of 2, so the request is refused even with a zero wait.
			Assert.Throws<ArgumentOutOfRangeException>(() => semaphore.Acquire(3, TimeSpan.Zero));

			semaphore.WaitForAllResourcesToComeBackAndShutdown();
			// After shutdown the semaphore refuses any acquire.
			Assert.ThrowsAny<ObjectDisposedException>(() => semaphore.Acquire(1, TimeSpan.Zero));
		}

		[Fact]
		public void GuardsKeepTheirRulesAcrossThreads()
		{
			var guard = new ReadWriteGuard();
			guard.EnterLock();
			// While this thread holds the lock, a reader on another thread gets the fallback
			// instead of waiting.
			Assert.Equal("busy", OnAnotherThread(() => guard.TryExecuteWithReadAccess(() => "read", () => "busy")));
			guard.ExitLock();
			Assert.Equal("read", OnAnotherThread(() => guard.TryExecuteWithReadAccess(() => "read", () => "busy")));

			var onceDoer = new OnceDoer();
			int done = 0, refused = 0;
			OnAnotherThread(() => { onceDoer.DoOnce(() => done++, () => refused++); return 0; });
			onceDoer.DoOnce(() => done++, () => refused++);
			Assert.Equal(1, done);
			// The other thread comes first and does the action, so this thread's call gets the
			// refusal.
			Assert.Equal(1, refused);

			var shutdownGuard = new ShutdownGuard();
			int shutdowns = 0;
			shutdownGuard.CheckShutdownObjectAccess();
			OnAnotherThread(() => { shutdownGuard.Shutdown(() => shutdowns++); return 0; });
			shutdownGuard.Shutdown(() => shutdowns++);
			// Only the first Shutdown runs its action, and access checks throw after it.
			Assert.Equal(1, shutdowns);
			Assert.Throws<ShutdownStateException>(() => shutdownGuard.CheckShutdownObjectAccess());
		}

		sealed class RecordingContext : SynchronizationContext
		{
			public int Posts;

			public override void Post(SendOrPostCallback callback, object state)
			{
				Posts++;
				// Runs the callback at once on the calling thread, so its effects can be asserted
				// right after Add.
				callback(state);
			}
		}

		[Fact]
		public void AdapterPostsAndSendsThroughItsContext()
		{
			var context = new RecordingContext();
			var adapter = new SynchronizationContextAdapter(context, prohibitCallsInSynchronizationContext: true);
			bool ranInside = false;
			new JobExecuterWithSynchronizationContext(adapter).Add(() => ranInside = SynchronizationContextAdapter.IsInsideSynchronizationContext);
			Assert.Equal(1, context.Posts);
			Assert.True(ranInside);
			// The flag is set only while the posted callback runs.
			Assert.False(SynchronizationContextAdapter.IsInsideSynchronizationContext);

			var error = Assert.Throws<ApplicationException>(() => adapter.Send(() => throw new IOException()));
			// Send wraps the job's exception in an ApplicationException and keeps the original as
			// InnerException.
			Assert.IsType<IOException>(error.InnerException);

			var previous = SynchronizationContext.Current;
			SynchronizationContext.SetSynchronizationContext(context);
			try
			{
				// With calls from inside the context prohibited, posting from a thread whose
				// current context is the adapter's throws.
				Assert.Throws<InvalidOperationException>(() => adapter.Post(() => { }));
			}
			finally
			{
				// Restoring the previous context keeps later code on this thread unaffected.
				SynchronizationContext.SetSynchronizationContext(previous);
			}
		}
	}
}
