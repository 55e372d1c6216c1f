/*
 * Publishes test services over NetTcp on a loopback port and calls them through the client
 * providers. The echo service checks that a fault reaches the caller and that the same client, or
 * the pooled channel behind it, keeps working afterwards. The other tests read a fixed time from a
 * published clock and start an OutprocTerminator remotely.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Common.ServiceInfrastructure;
using Enterprise.Common.Services;
using Enterprise.Common.Services.ChannelPooling;
using Enterprise.Common.Services.Wcf;
using Enterprise.Common.Services.Wcf.ChannelPooling;
using Xunit;

namespace Security.Tests.Common
{
	/// <summary>
	/// Also implemented by the Echo class in the pooling tests, which share this namespace.
	/// </summary>
	[ServiceContract]
	public interface IEchoService
	{
		[OperationContract]
		string Echo(string text);

		[OperationContract]
		void Fail();
	}

	public class ServicesWcfTests
	{
		sealed class EchoService : IEchoService
		{
			public string Echo(string text) => "echo " + text;

			/// <summary>
			/// The exception reaches the client as a FaultException, which the tests expect.
			/// </summary>
			public void Fail() => throw new InvalidOperationException("fails");
		}

		sealed class LoopbackDescriber : WcfServiceTcpEndpointDescriber
		{
			/// <summary>
			/// Binds to localhost on the given port under the path "tests", with no transport
			/// security and a 20-second service timeout.
			/// </summary>
			public LoopbackDescriber(int port)
				: base("localhost", port, "tests", SecurityMode.None, TransferMode.Buffered, serviceTimeout: TimeSpan.FromSeconds(20))
			{
			}
		}

		sealed class FixedServiceClock : IServiceTimeProvider
		{
			/// <summary>
			/// A fixed UTC time lets the remote read be compared for exact equality.
			/// </summary>
			public static readonly DateTime Time = new DateTime(2020, 5, 6, 7, 8, 9, DateTimeKind.Utc);

			public DateTime GetCurrentUtcTime() => Time;
		}

		static int FreePort()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			// The listener holds the port only long enough to read it; stopping it frees the port
			// for the publisher.
			var port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		[Fact]
		public void PublishedServiceIsReachedByLocalAndChannelPoolingClientsAndAFaultedChannelIsReplaced()
		{
			var describer = new LoopbackDescriber(FreePort());
			var services = new[] { PublishedService.CreatePublishedService<IEchoService>(new EchoService(), false, false) };
			// The publisher listens only as long as this block lasts, so every client is used and
			// disposed inside it.
			using (new WcfServicesPublisher(services, describer, 0, new EmptyComponentLogger(), new AuthorizingEveryoneAuthorizationManager()))
			using (var local = new LocalServiceProvider(describer))
			{
				var pooling = new ChannelPoolingClientServiceProvider(describer, WindowsClientSideSecuritySettingsConfigurator.Instance,
					new ChannelPoolConfiguration(2, () => TimeSpan.MaxValue, TimeSpan.FromSeconds(10), TimeSpan.FromSeconds(5)), new CurrentTimeProvider(), new EmptyComponentLogger());
				var client = local.GetService<IEchoService>();
				Assert.Equal("echo a", client.Echo("a"));
				Assert.ThrowsAny<FaultException>(() => client.Fail());
				// A call after the fault shows the local client is still usable.
				Assert.Equal("echo b", client.Echo("b"));

				var pooled = pooling.GetService<IEchoService>();
				Assert.Equal("echo c", pooled.Echo("c"));
				Assert.Equal("echo d", pooled.Echo("d"));
				Assert.ThrowsAny<FaultException>(() => pooled.Fail());
				// The pooled provider still answers after the fault, so a working channel is
				// handed out again.
				Assert.Equal("echo e", pooled.Echo("e"));
				// Mono's NetTcp may find the session's socket already gone when the factory closes it.
				try { pooling.Dispose(); } catch (ObjectDisposedException) { }
			}
		}

		[Fact]
		public void RemoteClockReadsThePublishedServiceClock()
		{
			var describer = new LoopbackDescriber(FreePort());
			var services = new[] { PublishedService.CreatePublishedService<IServiceTimeProvider>(new FixedServiceClock(), false, false) };
			using (new WcfServicesPublisher(services, describer))
			using (var clock = RemoteServiceBasedServicesFactory.CreateRemoteTimeProvider(describer))
			{
				Assert.Equal(FixedServiceClock.Time, clock.GetCurrentUtcTime());
			}
		}

		[Fact]
		public void OutprocTerminatorIsPublishedAndCalledOverNetTcp()
		{
			var describer = new LoopbackDescriber(FreePort());
			var terminator = new OutprocTerminator();
			var started = false;
			terminator.ProcessTerminationStarted += () => started = true;
			using (new WcfServicesPublisher(new[] { PublishedService.CreatePublishedService<IProcessTerminator>(terminator, false, false) }, describer))
			using (var local = new LocalServiceProvider(describer))
			{
				// The call completes before both providers are disposed at the end of this block.
				local.GetService<IProcessTerminator>().StartTermination();
			}
			// The handler ran on the service object in this process, so the flag shows the remote
			// call reached the terminator.
			Assert.True(started);
		}
	}
}
