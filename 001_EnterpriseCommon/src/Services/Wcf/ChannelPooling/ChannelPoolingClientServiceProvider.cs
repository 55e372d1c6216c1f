/*
 * Service provider for WCF clients whose calls draw channels from a pool. It hands the endpoint
 * describer to the base provider together with a ChannelPoolingServiceWrapperFactory built from
 * the security configurator, pool configuration, clock and logger, so the wrappers made by that
 * factory pool their channels.
 */
using Enterprise.Common.Logging;
using Enterprise.Common.Services.ChannelPooling;

namespace Enterprise.Common.Services.Wcf.ChannelPooling
{
    public class ChannelPoolingClientServiceProvider : ServiceProviderBase
    {
        public ChannelPoolingClientServiceProvider(IWcfServiceEndpointDescriber serviceEndpointDescriber,
                                                    IClientSideSecuritySettingsConfigurator clientSideSecuritySettingsConfigurator,
                                                    ChannelPoolConfiguration channelPoolConfiguration,
                                                    ICurrentTimeProvider currentTimeProvider,
                                                    IComponentLogger logger)
            : base(serviceEndpointDescriber, new ChannelPoolingServiceWrapperFactory(clientSideSecuritySettingsConfigurator,
                                                                                    channelPoolConfiguration, currentTimeProvider,
                                                                                     logger))
        {
        }
    }
}
