/*
 * Factory that keeps the shared settings for channel-pooled clients: the security configurator,
 * pool configuration, clock and logger. For each service type requested, it builds a new
 * ChannelPoolingServiceWrapper from those settings and the given endpoint describer. Nothing is
 * cached, so every wrapper opens its own channel factory and its own pool.
 */
using Enterprise.Common.Logging;
using Enterprise.Common.Services.ChannelPooling;
using System;

namespace Enterprise.Common.Services.Wcf.ChannelPooling
{
    public class ChannelPoolingServiceWrapperFactory : IWcfReflectedServiceWrapperFactory
    {
        private readonly IClientSideSecuritySettingsConfigurator _clientSideSecuritySettingsConfigurator;
        private readonly ChannelPoolConfiguration _channelPoolConfiguration;
        private readonly ICurrentTimeProvider _currentTimeProvider;
		private readonly IComponentLogger _logger;

        public ChannelPoolingServiceWrapperFactory(IClientSideSecuritySettingsConfigurator clientSideSecuritySettingsConfigurator, 
                                                   ChannelPoolConfiguration channelPoolConfiguration,
                                                   ICurrentTimeProvider currentTimeProvider,
                                                   IComponentLogger logger)
        {
            _clientSideSecuritySettingsConfigurator = clientSideSecuritySettingsConfigurator;
            _channelPoolConfiguration = channelPoolConfiguration;
            _currentTimeProvider = currentTimeProvider;
            _logger = logger;
        }

        public IWcfReflectedServiceWrapper Create(Type serviceType, IWcfServiceEndpointDescriber wcfServiceEndpointDescriber)
        {
            // The argument order differs from this method's: the wrapper takes the describer first
            // and the service type second.
            return new ChannelPoolingServiceWrapper(wcfServiceEndpointDescriber, serviceType, _clientSideSecuritySettingsConfigurator,
                                                    _channelPoolConfiguration, _currentTimeProvider, _logger);
        }
    }
}
