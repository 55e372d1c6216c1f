/*
 * Tests the execution-context manager: a context set for a call flows to child tasks and across a
 * WCF call in a message header, comes back after an exception and is cleared afterwards. Also
 * tests the support-information and verbose loggers and the rate limit of the reactive-events
 * product logger. FreePort and Loopback are shared with ReactiveTests through a static import.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading.Tasks;
using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Common.Logging.ExecutionContext;
using Enterprise.Common.Logging.Reactive;
using Enterprise.Common.ServiceInfrastructure;
using Enterprise.Common.Services;
using Enterprise.Common.Services.Wcf;
using Xunit;

namespace Security.Tests.Common
{
	public class LoggingTests
	{
		internal sealed class RecordingLogger : IComponentLogger<SupportInformationEvent>
		{
			public readonly List<string> Lines = new List<string>();

			/// <summary>
			/// Each line is the severity or event type, a colon and the message, which the
			/// assertions match exactly.
			/// </summary>
			public void Write(Enterprise.Common.Logging.EventSeverity severity, string eventMessage) => Lines.Add(severity + ": " + eventMessage);

			public void Write(string eventMessage, SupportInformationEvent eventType) => Lines.Add(eventType + ": " + eventMessage);
		}

		sealed class Clock : CurrentTimeProvider
		{
			/// <summary>
			/// Tests move Now by hand, and the product logger reads it through GetCurrentUtcTime.
			/// </summary>
			public DateTime Now = new DateTime(2026, 1, 1, 0, 0, 0, DateTimeKind.Utc);

			public override DateTime GetCurrentUtcTime() => Now;
		}

		[ServiceContract]
		public interface IContextEcho
		{
			[OperationContract]
			string CurrentContext();
		}

		sealed class ContextEcho : IContextEcho
		{
			public string CurrentContext() => ReadContext();
		}

		/// <summary>
		/// A new manager on each call, so the value read is the ambient context rather than state
		/// held by one manager.
		/// </summary>
		static string ReadContext() => new ExecutionContextManager().GetCurrentExecutionContext();

		/// <summary>
		/// Port 0 lets the OS pick a free loopback port, and the listener is stopped so a service
		/// can bind to that port.
		/// </summary>
		internal static int FreePort()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			var port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		internal static ReactiveTestsEndpointDescriber Loopback(int port, string prefix = "") =>
			new ReactiveTestsEndpointDescriber("localhost", prefix, port, false);

		[Fact]
		public void ContextSetInOneCallIsSeenByTheNextOnTheSameFlowAndClearedAfter()
		{
			var manager = new ExecutionContextManager();
			string seen = null, seenOnChildFlow = null;

			manager.ExecuteInContext("EXCT-LOGGING", () =>
			{
				seen = ReadContext();
				// Reading on a Task.Run thread shows that the context flows to child work.
				seenOnChildFlow = Task.Run(() => ReadContext()).Result;
			});

			Assert.Equal("EXCT-LOGGING", seen);
			Assert.Equal("EXCT-LOGGING", seenOnChildFlow);
			Assert.False(manager.IsCurrentExecutionContextDefined);
		}

		[Fact]
		public void ContextTravelsInTheHeaderOfAWcfCallAndIsClearedAfterIt()
		{
			var port = FreePort();
			var manager = new ExecutionContextManager();
			using (new WcfServicesPublisher(new[] { PublishedService.CreatePublishedService<IContextEcho>(new ContextEcho(), false, false) }, Loopback(port)))
			using (var client = new LocalServiceProvider(Loopback(port)))
			{
				var echo = client.GetService<IContextEcho>();
				Assert.Equal("EXCT-WCF", manager.ExecuteInContext("EXCT-WCF", () => echo.CurrentContext()));
				// Outside any context the service sees the "-" marker.
				Assert.Equal("-", echo.CurrentContext());
			}
		}

		[Fact]
		public void ContextIsRestoredWhenTheOperationThrowsAndTheEmptyMarkerClearsIt()
		{
			var manager = new ExecutionContextManager();
			manager.SetExecutionContext("outer");

			Assert.Throws<InvalidOperationException>(() => manager.ExecuteInContext("inner", () => throw new InvalidOperationException()));
			// The outer context comes back even though the inner operation threw.
			Assert.Equal("outer", ReadContext());

			// The spaced marker is trimmed to "-" and counts as no context, so the factory's value
			// is returned and is not stored.
			manager.SetExecutionContext(" - ");
			Assert.Equal("-", ReadContext());
			Assert.Equal("created", manager.GetCurrentExecutionContext(() => "created"));
			Assert.False(manager.IsCurrentExecutionContextDefined);
		}

		[Fact]
		public void SupportInformationAndVerboseLoggersWriteWhatTheyAreGiven()
		{
			var logger = new RecordingLogger();

			new SupportInformationLogger(logger).Log("support");
			new TrivialVerboseLogger(logger).Write(() => "verbose");

			Assert.Equal(new[] { "SupportInformation: support", "Verbose: verbose" }, logger.Lines);
		}

		[Fact]
		public void ReactiveEventsProductLoggerDropsEventsPastItsRateAndCountsThemOnceItLeaks()
		{
			var logger = new RecordingLogger();
			var clock = new Clock();
			// With these arguments "1" and "2" pass and "3" is dropped. The event sent with false
			// is not held back, and after two minutes "4" passes and reports the one skipped.
			var productLogger = new ReactiveEventsProductLogger(new SupportInformationLoggerAdapter(logger), clock, () => false, 2, 60);

			productLogger.LogReactiveEvent(SupportInformationEvent.SupportInformation, "1");
			productLogger.LogReactiveEvent(SupportInformationEvent.SupportInformation, "2");
			productLogger.LogReactiveEvent(SupportInformationEvent.SupportInformation, "3");
			productLogger.LogReactiveEvent(SupportInformationEvent.SupportInformation, "unlimited", false);
			clock.Now += TimeSpan.FromMinutes(2);
			productLogger.LogReactiveEvent(SupportInformationEvent.SupportInformation, "4");

			const string prefix = "Information: Reactive event SupportInformationEvent::SupportInformation; message: ";
			Assert.Equal(new[] { prefix + "1", prefix + "2", prefix + "unlimited", prefix + "4; 1 events were skipped" }, logger.Lines);
		}
	}
}
