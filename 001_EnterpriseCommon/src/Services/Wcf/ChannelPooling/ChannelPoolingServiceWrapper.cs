/*
 * Client wrapper for one WCF contract that spreads calls over a pool of channels instead of a
 * single channel. The constructor builds and opens a ChannelFactory for the contract type. It then
 * creates a WcfChannelPool whose channel source calls the factory's CreateChannel by reflection.
 * Finally it builds a DelegatingProxy that is given a getter taking a channel from the pool, with
 * a maximum wait, and a callback that returns the channel. GetService always returns that one
 * proxy, and Dispose tears down the pool before closing the factory.
 */
using System;
using System.Reflection;
using System.Security;
using System.ServiceModel;
using Enterprise.Common.Logging;
using Enterprise.Common.Logging.ExecutionContext;
using Enterprise.Common.Services.ChannelPooling;

namespace Enterprise.Common.Services.Wcf.ChannelPooling
{
    public class ChannelPoolingServiceWrapper : IWcfReflectedServiceWrapper
	{
	    private readonly object _service;
		private readonly WcfChannelPool _channelPool;
		private readonly ChannelFactory _channelFactory;
        private readonly MethodInfo _createChannelMethodInfo;

	    public ChannelPoolingServiceWrapper(IWcfServiceEndpointDescriber wcfServiceEndpointDescriber, Type serviceType,
                                             IClientSideSecuritySettingsConfigurator clientSideSecuritySettingsConfigurator,
                                             ChannelPoolConfiguration channelPoolConfiguration,
                                             ICurrentTimeProvider currentTimeProvider,
                                             IComponentLogger logger)
		{
            var serviceAddress = new EndpointAddress(new Uri(wcfServiceEndpointDescriber.GetServiceAddress(serviceType)),
                                                      clientSideSecuritySettingsConfigurator.GetEndpointIdentity(wcfServiceEndpointDescriber.GetKerberosServerAddress()));

		    _channelFactory = CreateChannelFactory(serviceType, wcfServiceEndpointDescriber.GetServiceBinding(serviceType), serviceAddress);
			clientSideSecuritySettingsConfigurator.ConfigureClientCredentials(_channelFactory.Credentials);
			
            // The object-graph limit and the execution-context behavior are applied before Open,
            // because changes to a channel factory's description only take effect if they are made
            // before it is opened.
            _channelFactory.Endpoint.Contract.SetMaxItemsInObjectGraphToMaxValue();
            _channelFactory.Endpoint.Behaviors.Add(new PropagadeExecutionContextBehavior());
            _channelFactory.Open();

		    // The method is looked up once here, because the generic ChannelFactory<T> type is
		    // only known at run time; CreateService reuses it for every new pooled channel.
		    _createChannelMethodInfo = _channelFactory.GetType().GetMethod("CreateChannel", Type.EmptyTypes);

		    _channelPool = new WcfChannelPool(channelPoolConfiguration.MaxChannelsInPool, CreateService,
		                                       channelPoolConfiguration.MaxChannelLifeTime, channelPoolConfiguration.ChannelCloseTimeout, currentTimeProvider, logger);
		    // The wait timeout is read from the configuration object on each channel request, not
		    // captured once; the return callback casts the channel back to ICommunicationObject
		    // for the pool.
		    _service = DelegatingProxy.GetProxy(serviceType, () => _channelPool.GetChannel(channelPoolConfiguration.MaxChannelPoolWaitTimeout),
                channel => _channelPool.ReturnChannel((ICommunicationObject)channel));
        }

	    public void Dispose()
		{
			try
			{
                // The pool is disposed before the factory that created its channels is closed. A
                // TimeoutException or CommunicationException from either step ends in Abort, so
                // the factory is torn down either way.
                _channelPool.Dispose();
				_channelFactory.Close();
			}
			catch (TimeoutException)
			{
				_channelFactory.Abort();
			}
			catch (CommunicationException)
			{
				// CommunicationException == CommunicationObjectFaultException == FaultException 
				// или дочерние от них
				_channelFactory.Abort();
			}
		}

		public object GetService()
		{
            return _service;
		}

        private ICommunicationObject CreateService()
        {
            // This is the channel source for the pool. The cast holds because channels created by
            // a ChannelFactory<T> implement ICommunicationObject.
            return (ICommunicationObject)_createChannelMethodInfo.Invoke(_channelFactory, new object[0]);
        }

        /// <summary>
        /// Builds ChannelFactory&lt;serviceType&gt; through reflection, using its (Binding,
        /// EndpointAddress) constructor.
        /// </summary>
        private static ChannelFactory CreateChannelFactory(Type serviceType, System.ServiceModel.Channels.Binding binding, EndpointAddress address)
        {
            var channelFactoryType = typeof(ChannelFactory<>).MakeGenericType(serviceType);
            var channelFactory = (ChannelFactory)Activator.CreateInstance(channelFactoryType, binding, address);
            return channelFactory;
        }
    }
}
