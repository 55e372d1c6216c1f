/*
 * Base for a single-channel WCF client wrapper; subclasses decide how to build the channel factory
 * and the channel. A subclass must call Initialize before use. Initialize builds the address and
 * binding from the endpoint describer, applies the credentials and contract settings, opens the
 * factory, and then creates and opens one channel that GetService returns for the wrapper's
 * lifetime. Dispose closes that channel without waiting and then closes the factory.
 */
using System;
using System.ServiceModel;
using Enterprise.Common.Logging.ExecutionContext;

namespace Enterprise.Common.Services.Wcf
{
    public abstract class WcfServiceWrapperBase<TService, TChannelFactory> : IDisposable
		where TService : class
		where TChannelFactory : ChannelFactory
    {
        private TChannelFactory _channelFactory;
        private TService _remoteWcfServiceImplementation;
        private ICommunicationObject _communicationObject;
        private readonly IClientSideSecuritySettingsConfigurator _clientSideSecuritySettingsConfigurator;

        protected WcfServiceWrapperBase(IClientSideSecuritySettingsConfigurator clientSideSecuritySettingsConfigurator)
        {
            _clientSideSecuritySettingsConfigurator = clientSideSecuritySettingsConfigurator;
        }

        public CommunicationState State
        {
            // Valid only after Initialize has succeeded; before that, the channel field is null.
            get { return _communicationObject.State; }
        }

        public void Dispose()
        {
            try
			{
				// A zero timeout makes Close finish or throw at once. A timeout or a faulted
				// channel is ignored so that the factory is still closed below.
				_communicationObject.Close(TimeSpan.Zero);
			}
			catch (TimeoutException)
			{
			}
			catch (CommunicationObjectFaultedException)
			{
			}
			_channelFactory.Close();
        }

        public TService GetService()
        {
            return _remoteWcfServiceImplementation;
        }

        protected void Initialize(Type serviceType, IWcfServiceEndpointDescriber wcfServiceEndpointDescriber)
        {
            var serviceAddress = new EndpointAddress(new Uri(wcfServiceEndpointDescriber.GetServiceAddress(serviceType)),
                                                     _clientSideSecuritySettingsConfigurator.GetEndpointIdentity(wcfServiceEndpointDescriber.GetKerberosServerAddress()));

            _channelFactory = CreateChannelFactory(serviceType, wcfServiceEndpointDescriber.GetServiceBinding(serviceType), serviceAddress);
            _clientSideSecuritySettingsConfigurator.ConfigureClientCredentials(_channelFactory.Credentials);

            // Contract and behavior changes are made before the factory is opened, while they can
            // still take effect.
            _channelFactory.Endpoint.Contract.SetMaxItemsInObjectGraphToMaxValue();
			_channelFactory.Endpoint.Behaviors.Add(new PropagadeExecutionContextBehavior());

            try
            {
                _channelFactory.Open();

                _remoteWcfServiceImplementation = CreateChannel(_channelFactory);

                _communicationObject = (ICommunicationObject)_remoteWcfServiceImplementation;
                _communicationObject.Open();
            }
            catch
            {
                // Any failure while opening the factory or creating or opening the channel aborts
                // the factory, so it is not left half open, and the original exception is
                // rethrown.
                _channelFactory.Abort();
                throw;
            }
        }

        protected abstract TChannelFactory CreateChannelFactory(Type serviceType, System.ServiceModel.Channels.Binding binding, EndpointAddress address);
        protected abstract TService CreateChannel(TChannelFactory channelFactory);
    }
}
