using System;
using System.Collections.Generic;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Services.Wcf
{
	/// <summary>
	/// Gives the remote service of each contract type through one wrapper per type, made by the
	/// factory on first request; Dispose closes them all.
	/// </summary>
	[Concurrent]
	public abstract class ServiceProviderBase : IDisposableServiceProvider
	{
		private readonly IWcfServiceEndpointDescriber _serviceEndpointDescriber;
		private readonly IWcfReflectedServiceWrapperFactory _wrapperFactory;
		private readonly Dictionary<Type, IWcfReflectedServiceWrapper> _wrappers = new Dictionary<Type, IWcfReflectedServiceWrapper>();

		protected ServiceProviderBase(IWcfServiceEndpointDescriber serviceEndpointDescriber, IWcfReflectedServiceWrapperFactory wrapperFactory)
		{
			_serviceEndpointDescriber = serviceEndpointDescriber;
			_wrapperFactory = wrapperFactory;
		}

		public object GetService(Type serviceType)
		{
			IWcfReflectedServiceWrapper wrapper;
			lock (_wrappers)
			{
				if (!_wrappers.TryGetValue(serviceType, out wrapper))
				{
					wrapper = _wrapperFactory.Create(serviceType, _serviceEndpointDescriber);
					_wrappers.Add(serviceType, wrapper);
				}
			}
			return wrapper.GetService();
		}

		public void Dispose()
		{
			lock (_wrappers)
			{
				foreach (var wrapper in _wrappers.Values)
				{
					wrapper.Dispose();
				}
				_wrappers.Clear();
			}
		}
	}
}
