/*
 * Registers singleton event-raising services that deliver reactive-test events to a remote
 * IReactiveTestsApplicationFacade over WCF. The base class builds the service provider from the
 * endpoint describer chosen here, and the raiser resolves the facade through that provider. Both
 * publisher factories wrap the same raiser singleton; the second one adds execution-context
 * decoration.
 */
#region Using directives

using System;
using Enterprise.Common.Aop;
using Enterprise.Common.Logging.ExecutionContext;
using Enterprise.Common.Logging.Reactive;
using Enterprise.Common.ReactiveTests;
using Enterprise.Common.Services;
using Enterprise.Common.Services.Wcf;

#endregion

namespace Enterprise.Common.LiteContainer
{
	/// <summary>
	/// Provides mechanisms that enable work with Test Harness tested application instance.
	/// </summary>
	/// <exclude />
	public sealed class TestHarnessLiteContainer : WcfServiceReferencingLiteContainerBase
	{
		public Func<IEventRiser> EventRiser { get; }
		public Func<IReactiveTestsEventPublisherFactory> ReactiveTestsEventPublisherFactory { get; }
		public Func<IReactiveTestsEventPublisherFactory> ExecutionContextAwareReactiveTestsEventPublisherFactory { get; private set; }

		public TestHarnessLiteContainer(ILiteContainerContentManager container)
			: base(container, CreateReactiveTestsEndpointDescriber)
		{
			// GetRemoteService is handed over as a delegate rather than called, so the facade is
			// not resolved while the container is being built.
			Func<ShutdownableEventRaiser> shutdownableEventRaiserImplementation = RegisterSingleton(() => new ShutdownableEventRaiser(new SuppressableEventRaiser(GetRemoteService<IReactiveTestsApplicationFacade>)));
			// Exposes the shutdownable raiser singleton typed as IEventRiser.
			EventRiser = () => shutdownableEventRaiserImplementation();
			ReactiveTestsEventPublisherFactory = RegisterSingleton<IReactiveTestsEventPublisherFactory>(()
				=> new SuppressableReactiveTestsEventPublisherFactory(new ReactiveTestsEventPublisherFactory(new EnvironmentAwareEventRiserDecorator(EventRiser()))));

			// Same chain as the factory above, with an ExecutionContextAwareEventRiserDecorator
			// around the raiser that uses its own ExecutionContextManager.
			ExecutionContextAwareReactiveTestsEventPublisherFactory = RegisterSingleton<IReactiveTestsEventPublisherFactory>
				(() => new SuppressableReactiveTestsEventPublisherFactory(new ReactiveTestsEventPublisherFactory(
					new EnvironmentAwareEventRiserDecorator(new ExecutionContextAwareEventRiserDecorator(EventRiser(), new ExecutionContextManager())))));
		}
		/// <summary>
		/// Static because it is referenced in the base constructor call, where no instance member
		/// can be used yet.
		/// </summary>
		private static IWcfServiceEndpointDescriber CreateReactiveTestsEndpointDescriber()
		{
			// Without a test harness the host is localhost. Otherwise it is read from the
			// "rteventsredirection.enabler" special-behaviour file, defaulting to localhost. Port
			// 11006 is used in both cases.
			if (!TestHarnessPresenceSignaler.IsTestHarnessPresent) return new ReactiveTestsEndpointDescriber("localhost", "", 11006, true);

			return new ReactiveTestsEndpointDescriber(SpecialBehaviourFileExistsChecker.GetSpecialBehaviourFileContentOrDefault("rteventsredirection.enabler", "localhost"), "", 11006, true);
		}
	}
}
