/*
 * Before each call, DelegatingProxy calls GetConnectedService, and its release step does nothing,
 * so each call runs on the service of the current WcfReflectedServiceWrapper. One lock guards both
 * the wrapper and the disposed flag. After Dispose, every call throws ObjectDisposedException.
 */
using System;
using System.ServiceModel;

namespace Enterprise.Common.Services.Wcf
{
	/// <summary>
	/// Gives one proxy whose calls go to a channel made on first use and made anew once the channel
	/// has faulted or closed.
	/// </summary>
	internal sealed class ReconnectingServiceWrapper : IWcfReflectedServiceWrapper
	{
		private readonly IWcfServiceEndpointDescriber _wcfServiceEndpointDescriber;
		private readonly Type _serviceType;
		private readonly IClientSideSecuritySettingsConfigurator _clientSideSecuritySettingsConfigurator;
		private readonly object _service;
		private readonly object _sync = new object();
		private WcfReflectedServiceWrapper _serviceWrapper;
		private bool _isDisposed;

		public ReconnectingServiceWrapper(IWcfServiceEndpointDescriber wcfServiceEndpointDescriber, Type serviceType,
			IClientSideSecuritySettingsConfigurator clientSideSecuritySettingsConfigurator)
		{
			_wcfServiceEndpointDescriber = wcfServiceEndpointDescriber;
			_serviceType = serviceType;
			_clientSideSecuritySettingsConfigurator = clientSideSecuritySettingsConfigurator;
			// The proxy is built once, so callers may keep it across reconnects.
			_service = DelegatingProxy.GetProxy(serviceType, GetConnectedService, Actions.DoNothing);
		}

		public object GetService()
		{
			return _service;
		}

		public void Dispose()
		{
			lock (_sync)
			{
				_isDisposed = true;
				DisposeServiceWrapper();
			}
		}

		private object GetConnectedService()
		{
			lock (_sync)
			{
				if (_isDisposed)
				{
					throw new ObjectDisposedException(GetType().Name);
				}
				// A wrapper that is not in the Opened state, for example one that is Faulted or
				// Closed after a failed call, is dropped and a new one is made. The call in hand
				// then runs on the new wrapper's channel.
				if (_serviceWrapper == null || _serviceWrapper.State != CommunicationState.Opened)
				{
					DisposeServiceWrapper();
					_serviceWrapper = new WcfReflectedServiceWrapper(_serviceType, _wcfServiceEndpointDescriber, _clientSideSecuritySettingsConfigurator);
				}
				return _serviceWrapper.GetService();
			}
		}

		private void DisposeServiceWrapper()
		{
			if (_serviceWrapper == null)
			{
				return;
			}
			// Disposing a faulted channel can throw communication or timeout errors. They are
			// swallowed so that replacing or disposing goes on, and the field is cleared in every
			// case.
			try
			{
				_serviceWrapper.Dispose();
			}
			catch (CommunicationException)
			{
			}
			catch (TimeoutException)
			{
			}
			_serviceWrapper = null;
		}
	}
}
