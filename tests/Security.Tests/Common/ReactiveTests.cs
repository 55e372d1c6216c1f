/*
 * Tests the reactive-test plumbing against a harness stub on a free loopback port. An event
 * published inside an execution context reaches the harness with that context and its parameter. A
 * published facade is registered with the harness and answers at its port, and with no harness
 * running, raising an event does not throw.
 */
using System;
using System.ServiceModel;
using Enterprise.Common.LiteContainer;
using Enterprise.Common.Logging.ExecutionContext;
using Enterprise.Common.Logging.Reactive;
using Enterprise.Common.ServiceInfrastructure;
using Enterprise.Common.Services;
using Enterprise.Common.Services.Wcf;
using ReactiveTestsHarness;
using Xunit;
using static Security.Tests.Common.LoggingTests;

namespace Security.Tests.Common
{
	public class ReactiveTests
	{
		public enum HarnessEvent
		{
			Done
		}

		[ServiceContract]
		public interface IPingFacade
		{
			[OperationContract]
			string Ping();
		}

		sealed class PingFacade : IPingFacade
		{
			public string Ping() => "pong";
		}

		[Fact]
		public void EventPublishedThroughTheHarnessReachesTheWaiterWithItsContextAndParameter()
		{
			var port = FreePort();
			using (var harness = new ReactiveTestsHarnessStub(port))
			using (var provider = new LocalServiceProvider(Loopback(port)))
			{
				var riser = new ShutdownableEventRaiser(new SuppressableEventRaiser(provider.GetService<IReactiveTestsApplicationFacade>));
				// Events pass through the environment and execution-context decorators before
				// reaching the raiser, which is how the context set below arrives at the harness.
				var publisher = new SuppressableReactiveTestsEventPublisherFactory(new ReactiveTestsEventPublisherFactory(
						new EnvironmentAwareEventRiserDecorator(new ExecutionContextAwareEventRiserDecorator(riser, new ExecutionContextManager()))))
					.Create<HarnessEvent>("Harnessed", new ReactiveEventsProductLoggerStub());

				new ExecutionContextManager().ExecuteInContext("EXCT-HARNESS", () => publisher.Publish(HarnessEvent.Done, 42));

				// The wait matches the event, the component and the context, waits up to 20
				// seconds and returns the parameter 42.
				Assert.Equal(42, harness.WaitEvent(HarnessEvent.Done, TimeSpan.FromSeconds(20), "Harnessed", executionContext: "EXCT-HARNESS"));
			}
		}

		[Fact]
		public void FacadePublishedForTheHarnessIsRegisteredAndAnswersAtTheRegisteredPort()
		{
			var port = FreePort();
			using (var harness = new ReactiveTestsHarnessStub(port))
			using (new ReactiveTestsFacadePublisher(new[] { PublishedService.CreatePublishedService<IPingFacade>(new PingFacade(), false, false) },
				"Harnessed", new LocalServiceProvider(Loopback(port))))
			{
				var facade = Assert.Single(harness.RegisteredFacades);
				Assert.Equal(nameof(IPingFacade), facade.TestFacadeName);
				Assert.Equal("Harnessed", facade.EntityDescriptor.ComponentName);
				// The client connects at the port the harness recorded, using the component name
				// as the address prefix.
				using (var client = new LocalServiceProvider(Loopback(facade.Port, "Harnessed")))
				{
					Assert.Equal("pong", client.GetService<IPingFacade>().Ping());
				}
			}
		}

		[Fact]
		public void WithoutAHarnessTheContainersRaiserSuppressesTheFailureToReachIt()
		{
			using (var container = new StrictLiteContainer(new LiteIocContainer()))
			{
				var harnessContainer = new TestHarnessLiteContainer(container);
				container.OnProvidersRegistrationIsComplete();

				// No harness is listening, so the test passes only if the raiser swallows the
				// failure to reach it.
				harnessContainer.EventRiser().RiseEvent(new ReactiveTestsEvent(new ReactiveTestsEventDescriptor("Harnessed", "Lost"), EventSeverity.Information, "lost"));
			}
		}
	}
}
