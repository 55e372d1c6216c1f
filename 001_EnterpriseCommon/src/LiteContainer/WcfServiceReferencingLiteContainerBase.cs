/*
 * Registers a WCF-based service provider as a container singleton and hands out remote services
 * through it. Two singletons are chained: a LocalServiceProvider built from the endpoint
 * describer, and a WrappingServiceProvider that applies the aspect applier from
 * CreateRemoteCallsAspectApplier.
 */
#region Using directives

using System;
using Enterprise.Common.Aop;
using Enterprise.Common.Services;
using Enterprise.Common.Services.Wcf;

#endregion

namespace Enterprise.Common.LiteContainer
{
	/// <summary>
	/// Enables services provision based on WCF.
	/// </summary>
	public class WcfServiceReferencingLiteContainerBase : LiteContainerBase
	{
		public Func<IDisposableServiceProvider> ServicesProvider { get; }

		protected WcfServiceReferencingLiteContainerBase(ILiteContainerContentManager container, Func<IWcfServiceEndpointDescriber> referencedService)
			: base(container)
		{
			ServicesProvider = RegisterWcfServicesProvider(referencedService);
		}

		/// <summary>
		/// Provides service registered in service provider.
		/// </summary>
		public T GetRemoteService<T>() where T : class
		{
			// Each call goes through the wrapping provider singleton, so any aspects applied there
			// cover every remote service.
			return ServicesProvider().GetService<T>();
		}

		/// <summary>
		/// Default applies no aspects; derived containers override this to decorate remote calls.
		/// </summary>
		protected virtual IAspectApplier CreateRemoteCallsAspectApplier()
		{
			return new NoAspectApplier();
		}

		private Func<IDisposableServiceProvider> RegisterWcfServicesProvider(Func<IWcfServiceEndpointDescriber> servicesHostEndpoint)
		{
			// The endpoint describer delegate is invoked inside this factory lambda, not when the
			// method runs.
			var wcfServiceProvider = RegisterSingleton<IDisposableServiceProvider>(() => new LocalServiceProvider(servicesHostEndpoint()));
			return RegisterSingleton<IDisposableServiceProvider>(() => new WrappingServiceProvider(wcfServiceProvider(), CreateRemoteCallsAspectApplier()));
		}
	}
}
