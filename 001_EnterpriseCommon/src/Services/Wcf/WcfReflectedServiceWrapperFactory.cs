/*
 * Factory for WCF service wrappers that keeps one client-side security configurator and, on each
 * Create call, returns a new ReconnectingServiceWrapper for the given service type and endpoint
 * describer.
 */
using System;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Services.Wcf
{
	[Concurrent]
	public sealed class WcfReflectedServiceWrapperFactory : IWcfReflectedServiceWrapperFactory
	{
		private readonly IClientSideSecuritySettingsConfigurator _clientSideSecuritySettingsConfigurator;

		public WcfReflectedServiceWrapperFactory(IClientSideSecuritySettingsConfigurator clientSideSecuritySettingsConfigurator)
		{
			_clientSideSecuritySettingsConfigurator = clientSideSecuritySettingsConfigurator;
		}
		public IWcfReflectedServiceWrapper Create(Type serviceType, IWcfServiceEndpointDescriber wcfServiceEndpointDescriber)
		{
			return new ReconnectingServiceWrapper(wcfServiceEndpointDescriber, serviceType, _clientSideSecuritySettingsConfigurator);
		}
	}
}
