/*
 * Single-channel WCF wrapper for a contract type known only at run time. It gives the base class a
 * ChannelFactory<T> built by reflection and a channel created through that factory's parameterless
 * CreateChannel. It calls the base Initialize from its constructor, so the wrapper is already open
 * once it is constructed.
 */
using System;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Enterprise.Common.Services.Wcf
{
	internal sealed class WcfReflectedServiceWrapper : WcfServiceWrapperBase<object, ChannelFactory>, IWcfReflectedServiceWrapper
	{
		public WcfReflectedServiceWrapper(Type serviceType, IWcfServiceEndpointDescriber wcfServiceEndpointDescriber, IClientSideSecuritySettingsConfigurator clientSideSecuritySettingsConfigurator)
			: base(clientSideSecuritySettingsConfigurator)
		{
			Initialize(serviceType, wcfServiceEndpointDescriber);
		}

		#region WcfServiceWrapperBase Members

		protected override ChannelFactory CreateChannelFactory(Type serviceType, Binding binding, EndpointAddress address)
		{
			Type channelFactoryType = typeof(ChannelFactory<>).MakeGenericType(serviceType);
			var channelFactory = (ChannelFactory)Activator.CreateInstance(channelFactoryType, binding, address);
			return channelFactory;
		}

		protected override object CreateChannel(ChannelFactory channelFactory)
		{
			MethodInfo createChannelMethodInfo = channelFactory.GetType().GetMethod("CreateChannel", Type.EmptyTypes);
			// Reflection is needed because the parameterless CreateChannel is declared on the
			// generic ChannelFactory<T>, not on the non-generic base type held here.
			return createChannelMethodInfo?.Invoke(channelFactory, new object[0]);
		}

		#endregion
	}
}
