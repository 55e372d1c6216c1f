/*
 * Tests the byte-array cache and the two gRPC channel pools. The cache gets a hand-driven clock
 * and an executer that runs scheduled jobs only when the test asks. Expiry and trimming therefore
 * happen at known points. The pools talk to a real gRPC server on a loopback port chosen by the
 * system.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Common.PelnelixCache;
using Enterprise.Common.PerformanceCounters;
using Enterprise.Common.Services.ChannelPooling;
using Enterprise.Common.Services.Grpc.ChannelPooling;
using Enterprise.Common.Threading;
using Grpc.Core;
using Xunit;

namespace Security.Tests.Common
{
	public class ServicesPoolsAndCacheTests
	{
		sealed class StepByStepJobExecuter : IDelayedJobExecuter, ICancelableDelayedJob
		{
			readonly List<Action> _jobs = new List<Action>();

			public ICancelableDelayedJob AddDelayedJob(TimeSpan delay, Action action)
			{
				// Only queues the action and ignores the delay. The executer itself is the
				// returned job handle, and its cancels do nothing.
				_jobs.Add(action);
				return this;
			}

			public void RunPendingJobs()
			{
				// Copied and cleared first, so jobs scheduled while these run wait for the next
				// call.
				var jobs = _jobs.ToArray();
				_jobs.Clear();
				foreach (var job in jobs)
					job();
			}

			public void Cancel() { }

			public void BlockingCancel() { }
		}

		sealed class Counter : IActiveEntitiesCounter
		{
			public long Value;

			public void Set(long value) => Value = value;

			public void Increment() => Value++;
		}

		static byte[] Bytes(params byte[] bytes) => bytes;

		[Fact]
		public void CacheReturnsWhatWasSetForgetsItAfterItsLifetimeAndTrimsByCountAndBytes()
		{
			var clock = new ManualDrivenCurrentTimeProvider(true);
			var executer = new StepByStepJobExecuter();
			// The trims below show the limits at work: three entries are cut to two, and the sizes
			// must stay within 10.
			var cache = new ObjectsCache(executer, clock, new EmptyComponentLogger(), 10, 2);

			cache.Set(Bytes(1), Bytes(10, 11), 5);
			Assert.True(cache.Get(Bytes(1), out var value));
			Assert.Equal(Bytes(10, 11), value);
			// Six seconds pass the entry's lifetime of 5, and the expiry job removes it once run.
			clock.ShiftTime(TimeSpan.FromSeconds(6));
			executer.RunPendingJobs();
			Assert.False(cache.Get(Bytes(1), out value));

			cache.Set(Bytes(1), Bytes(0), 30);
			cache.Set(Bytes(2), Bytes(0), 10);
			cache.Set(Bytes(3), Bytes(0), 20);
			executer.RunPendingJobs();
			// Three entries exceed the limit of two. The one with the shortest lifetime goes: key
			// 2, with 10 against 20 and 30.
			Assert.False(cache.Get(Bytes(2), out value));
			Assert.True(cache.Get(Bytes(3), out value));

			cache.Set(Bytes(4), new byte[8], 40);
			executer.RunPendingJobs();
			// The fourth entry first evicts key 3, which now expires soonest, and then key 1. Key
			// 1's value byte plus 8 would fit in 10, so the size counted must be more than the
			// value bytes alone.
			Assert.False(cache.Get(Bytes(3), out value));
			Assert.False(cache.Get(Bytes(1), out value));
			Assert.True(cache.Get(Bytes(4), out value));
		}

		[Fact]
		public void GrpcChannelPoolsHandOutAndTakeBackChannelsToALoopbackServer()
		{
			// Port 0 lets the system choose a free port, which FirstBoundPort reads back after
			// Start.
			var server = new Server { Ports = { new ServerPort("127.0.0.1", 0, ServerCredentials.Insecure) } };
			server.Start();
			try
			{
				var port = FirstBoundPort(server);
				var counter = new Counter();
				var parameters = new GrpcChannelPoolParameters(
					new ChannelPoolConfiguration(2, () => TimeSpan.FromMinutes(5), TimeSpan.FromMilliseconds(200), TimeSpan.FromSeconds(5)),
					() => new Channel("127.0.0.1", port, ChannelCredentials.Insecure), new CurrentTimeProvider(), new EmptyComponentLogger(), counter);

				using (var sequential = new SequentialGrpcChannelPool(parameters))
				{
					var first = sequential.GetChannel();
					// Connecting the first channel shows the server answers before the pools are
					// compared.
					Assert.True(first.ConnectAsync(DateTime.UtcNow.AddSeconds(10)).Wait(TimeSpan.FromSeconds(15)));
					var second = sequential.GetChannel();
					Assert.NotSame(first, second);
					sequential.ReturnChannel(first);
					// A returned channel is handed out again instead of a new one.
					Assert.Same(first, sequential.GetChannel());
					sequential.ReturnChannel(first);
					sequential.ReturnChannel(second);
					// The counter falls back to 0 once every lent channel is returned.
					Assert.Equal(0, counter.Value);
				}

				using (var randomizing = new RandomizingGrpcChannelPool(parameters))
				{
					var channels = new[] { randomizing.GetChannel(), randomizing.GetChannel() };
					Assert.NotSame(channels[0], channels[1]);
					// Both channels are lent and none is free, so a third request times out.
					Assert.Throws<TimeoutException>(() => randomizing.GetChannel());
					randomizing.ReturnChannel(channels[1]);
					// channels[1] is now the only free channel, so even the randomizing pool must
					// hand it out.
					Assert.Same(channels[1], randomizing.GetChannel());
				}
			}
			finally
			{
				server.ShutdownAsync().Wait();
			}
		}

		static int FirstBoundPort(Server server)
		{
			foreach (var serverPort in server.Ports)
				return serverPort.BoundPort;
			// Reached only if the server has no ports.
			throw new InvalidOperationException();
		}
	}
}
