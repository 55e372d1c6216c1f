/*
 * The generic path of WcfServiceWrapperBase: it makes a typed ChannelFactory<T> and channels from
 * it, and its constructor runs Initialize with typeof(T).
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Enterprise.Common.Services.Wcf
{
	/// <summary>
	/// A client of a WCF service of contract T; it connects in its constructor.
	/// </summary>
	public sealed class WcfServiceWrapper<T> : WcfServiceWrapperBase<T, ChannelFactory<T>> where T : class
	{
		public WcfServiceWrapper(IWcfServiceEndpointDescriber wcfServiceEndpointDescriber, IClientSideSecuritySettingsConfigurator clientSideSecuritySettingsConfigurator)
			: base(clientSideSecuritySettingsConfigurator)
		{
			Initialize(typeof(T), wcfServiceEndpointDescriber);
		}

		protected override ChannelFactory<T> CreateChannelFactory(Type serviceType, Binding binding, EndpointAddress address)
		{
			// serviceType is not used, because T already fixes the contract.
			return new ChannelFactory<T>(binding, address);
		}

		protected override T CreateChannel(ChannelFactory<T> channelFactory)
		{
			// Each call gives a new channel proxy from the factory.
			return channelFactory.CreateChannel();
		}
	}
}
