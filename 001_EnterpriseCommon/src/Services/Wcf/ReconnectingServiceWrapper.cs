using System;
using System.ServiceModel;

namespace Enterprise.Common.Services.Wcf
{
	/// <summary>
	/// Connects on first use and connects anew whenever the channel has faulted or closed, so a
	/// service that was restarted (or started late) is reached again on the next call.
	/// </summary>
	internal sealed class ReconnectingServiceWrapper : IWcfReflectedServiceWrapper
	{
		private readonly IWcfServiceEndpointDescriber _wcfServiceEndpointDescriber;
		private readonly Type _serviceType;
		private readonly IClientSideSecuritySettingsConfigurator _clientSideSecuritySettingsConfigurator;
		private readonly object _syncRoot = new object();
		private WcfReflectedServiceWrapper _wrapper;

		public ReconnectingServiceWrapper(IWcfServiceEndpointDescriber wcfServiceEndpointDescriber, Type serviceType,
			IClientSideSecuritySettingsConfigurator clientSideSecuritySettingsConfigurator)
		{
			_wcfServiceEndpointDescriber = wcfServiceEndpointDescriber;
			_serviceType = serviceType;
			_clientSideSecuritySettingsConfigurator = clientSideSecuritySettingsConfigurator;
		}

		public CommunicationState State
		{
			get
			{
				lock (_syncRoot)
				{
					return _wrapper?.State ?? CommunicationState.Created;
				}
			}
		}

		public object GetService()
		{
			lock (_syncRoot)
			{
				if (_wrapper == null || _wrapper.State == CommunicationState.Faulted || _wrapper.State == CommunicationState.Closed)
				{
					_wrapper?.Dispose();
					_wrapper = null;
					_wrapper = new WcfReflectedServiceWrapper(_serviceType, _wcfServiceEndpointDescriber, _clientSideSecuritySettingsConfigurator);
				}
				return _wrapper.GetService();
			}
		}

		public void Dispose()
		{
			lock (_syncRoot)
			{
				_wrapper?.Dispose();
				_wrapper = null;
			}
		}
	}
}
