/*
 * WCF service provider whose wrappers come from WcfReflectedServiceWrapperFactory; the
 * one-argument constructor defaults to the shared Windows configurator, which uses the process's
 * default network credentials.
 */
using Enterprise.Common.Threading;

namespace Enterprise.Common.Services.Wcf
{
	[Concurrent]
    public sealed class LocalServiceProvider : ServiceProviderBase
    {
		public LocalServiceProvider(IWcfServiceEndpointDescriber serviceEndpointDescriber) 
			: this(serviceEndpointDescriber, WindowsClientSideSecuritySettingsConfigurator.Instance)
		{
		}

		public LocalServiceProvider(IWcfServiceEndpointDescriber serviceEndpointDescriber, IClientSideSecuritySettingsConfigurator clientSideSecuritySettingsConfigurator)
			: base(serviceEndpointDescriber, new WcfReflectedServiceWrapperFactory(clientSideSecuritySettingsConfigurator))
		{
		}
	}
}
