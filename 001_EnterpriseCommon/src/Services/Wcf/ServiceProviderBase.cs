/*
 * The wrapper dictionary, locked on itself, is the only shared state. GetService and Dispose both
 * take that lock, so no wrapper is made while disposal runs. Every GetService asks the
 * DisposedObjectGuard before it looks anything up.
 */
using System;
using System.Collections.Generic;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Services.Wcf
{
	/// <summary>
	/// Makes one client wrapper per contract type on first request and gives its service after;
	/// Dispose disposes every wrapper made.
	/// </summary>
	[Concurrent]
	public abstract class ServiceProviderBase : IDisposableServiceProvider
	{
		private readonly IWcfServiceEndpointDescriber _serviceEndpointDescriber;
		private readonly IWcfReflectedServiceWrapperFactory _serviceWrapperFactory;
		private readonly Dictionary<Type, IWcfReflectedServiceWrapper> _serviceWrappers = new Dictionary<Type, IWcfReflectedServiceWrapper>();
		private readonly DisposedObjectGuard _disposedObjectGuard;

		protected ServiceProviderBase(IWcfServiceEndpointDescriber serviceEndpointDescriber, IWcfReflectedServiceWrapperFactory serviceWrapperFactory)
		{
			_serviceEndpointDescriber = serviceEndpointDescriber;
			_serviceWrapperFactory = serviceWrapperFactory;
			_disposedObjectGuard = new DisposedObjectGuard(this, false);
		}

		public object GetService(Type serviceType)
		{
			lock (_serviceWrappers)
			{
				_disposedObjectGuard.CheckDisposedObjectAccess();
				if (!_serviceWrappers.TryGetValue(serviceType, out var serviceWrapper))
				{
					// The factory is called under the lock, so concurrent first requests for one
					// type make only one wrapper. If the factory throws, nothing is added and the
					// next call tries again.
					serviceWrapper = _serviceWrapperFactory.Create(serviceType, _serviceEndpointDescriber);
					_serviceWrappers.Add(serviceType, serviceWrapper);
				}
				return serviceWrapper.GetService();
			}
		}

		public void Dispose()
		{
			lock (_serviceWrappers)
			{
				_disposedObjectGuard.DisposeOnce(() =>
				{
					foreach (var serviceWrapper in _serviceWrappers.Values)
					{
						serviceWrapper.Dispose();
					}
					// Clearing drops the references, so disposed wrappers are not handed out by a
					// later lookup.
					_serviceWrappers.Clear();
				});
			}
		}
	}
}
