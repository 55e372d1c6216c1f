/*
 * Exercises the objects pools and the remote-call gate through access tickets.
 * GetAccessTicket<T>().Operate runs a function with a lent object and its invalidator under a
 * timeout, then returns the function's result. The tests check that a valid object is lent again,
 * and that an object is replaced after invalidation, a timeout or a reset. They also check that a
 * disposed pool refuses tickets. The last two tests cover ServiceManager's name check and
 * RemoteCallsManager's shutdown, which waits for registered calls and then refuses new ones.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Enterprise.Common;
using Enterprise.Common.Aop;
using Enterprise.Common.Patterns.ObjectsPooling;
using Enterprise.Common.Remoting;
using Enterprise.Common.Threading;
using Xunit;

namespace Security.Tests.Common
{
	public class ServicesObjectsPoolingTests
	{
		sealed class Pooled : IDisposable
		{
			public bool IsDisposed { get; private set; }

			public void Dispose() => IsDisposed = true;
		}

		[Fact]
		public void PoolLendsTakesBackAndReplacesAnInvalidatedObject()
		{
			var created = 0;
			// The pool holds one object and its factory counts creations, so the final count of 2
			// shows exactly one replacement was built.
			using (var pool = new ObjectsPool<Pooled>(() => { created++; return new Pooled(); }, 1))
			{
				var first = pool.GetAccessTicket<Pooled>().Operate(parameters => parameters.Object, TimeSpan.FromSeconds(5));
				var again = pool.GetAccessTicket<Pooled>().Operate(parameters => parameters.Object, TimeSpan.FromSeconds(5));
				Assert.Same(first, again);

				// Invalidating inside the operation has disposed the lent object by the time
				// Operate returns, and the next ticket gets a new one.
				pool.GetAccessTicket<int>().Operate(parameters => { parameters.Invalidator.Invalidate(); return 0; }, TimeSpan.FromSeconds(5));
				Assert.True(first.IsDisposed);

				var replacement = pool.GetAccessTicket<Pooled>().Operate(parameters => parameters.Object, TimeSpan.FromSeconds(5));
				Assert.NotSame(first, replacement);
				Assert.Equal(2, created);
			}
		}

		[Fact]
		public void PoolTimesOutWhileItsOnlyObjectIsLentAndResetReplacesObjects()
		{
			var pool = new ResettableObjectsPool<Pooled>((invalidator, timeout) => new Pooled(), 1);
			// Reserve(1) fills the size-1 pool before use, so the lent object below is the only
			// one and the nested ticket gives up after 50 ms.
			pool.Reserve(1);
			var lent = pool.GetAccessTicket<Pooled>().Operate(parameters =>
			{
				Assert.Throws<TimeoutException>(() => pool.GetAccessTicket<int>().Operate(inner => 0, TimeSpan.FromMilliseconds(50)));
				return parameters.Object;
			}, TimeSpan.FromSeconds(5));

			// Reset disposes the object even though its operation has finished, and later tickets
			// get a fresh one.
			pool.Reset();

			Assert.True(lent.IsDisposed);
			Assert.NotSame(lent, pool.GetAccessTicket<Pooled>().Operate(parameters => parameters.Object, TimeSpan.FromSeconds(5)));
			pool.Dispose();
			Assert.Throws<ObjectDisposedException>(() => pool.GetAccessTicket<int>().Operate(parameters => 0, TimeSpan.FromSeconds(5)));
		}

		[Fact]
		public void TimeoutingPoolThrowsOnAnOverlongOperationAndReplacesItsObject()
		{
			using (var release = new ManualResetEvent(false))
			using (var started = new ManualResetEvent(false))
			using (var inner = new ObjectsPool<Pooled>(() => new Pooled(), 1))
			{
				// Wraps the size-1 inner pool and runs each operation as a thread-pool job under
				// the ticket's timeout. A job stuck on release therefore makes Operate throw after
				// 100 ms while the job itself keeps running.
				var pool = new TimeoutingObjectsPool<Pooled>(inner, new TimeoutingExecuter(new ThreadPooledJobExecuter(), new CurrentTimeProvider()), new InPlaceJobExecuter());
				Pooled hung = null;
				Assert.Throws<TimeoutException>(() => pool.GetAccessTicket<int>().Operate(parameters => { hung = parameters.Object; started.Set(); release.WaitOne(); return 0; }, TimeSpan.FromMilliseconds(100)));
				Assert.True(started.WaitOne(TimeSpan.FromSeconds(10))); // a busy thread pool may start the job after the timeout
				release.Set();

				// Nothing waits for the released job to return before this check, so the disposal
				// is expected to have come with the timeout.
				Assert.True(hung.IsDisposed);
				Assert.NotSame(hung, pool.GetAccessTicket<Pooled>().Operate(parameters => parameters.Object, TimeSpan.FromSeconds(5)));
			}
		}

		[Fact]
		public void ServiceManagerRefusesAServiceNameThatWouldBreakOutOfTheScArgument()
		{
			// The quote would close the quoted name and let the rest read as a separate sc option,
			// so the call must throw instead of running.
			Assert.Throws<ArgumentException>(() => new ServiceManager("svc\" start= disabled").ChangeServiceStartupType(ServiceStartupType.Auto));
		}

		sealed class Echo : IEchoService
		{
			string IEchoService.Echo(string text) => text;

			void IEchoService.Fail() { }
		}

		[Fact]
		public void RemoteCallsManagerLetsRunningCallsFinishOnShutdownAndRefusesNewOnes()
		{
			var manager = new RemoteCallsManager();
			// The interceptor sends every call on the proxy through the manager, so this echo
			// works only while remote calls are allowed.
			var service = (IEchoService)new AspectApplier(target => new RemoteCallsAllowanceInterceptor(target, manager)).Apply(new Echo(), typeof(IEchoService));
			Assert.Equal("a", service.Echo("a"));
			// A call registered by hand counts as one in flight; shutdown must wait for it, which
			// the 100 ms wait below shows by failing.
			var call = manager.RegisterRemoteCall();
			var shutdown = Task.Run(() => manager.ShutdownRemoteCallsHandling());

			Assert.False(shutdown.Wait(100));
			call.Dispose();
			Assert.True(shutdown.Wait(30000));
			Assert.Throws<RemoteCallHandlingStoppedException>(() => service.Echo("b"));
		}
	}
}
