/*
 * Service provider decorator that passes each GetService request to the owned provider and returns
 * what the aspect applier produces for that service and the requested type. Disposing the wrapper
 * disposes the owned provider.
 */
using System;
using Enterprise.Common.Aop;

namespace Enterprise.Common.Services.Wcf
{
    public sealed class WrappingServiceProvider : IDisposableServiceProvider
    {
        private readonly IDisposableServiceProvider _ownedProvider;
        private readonly IAspectApplier _aspectApplier;

        #region Constructors and Destructors

        public WrappingServiceProvider(IDisposableServiceProvider ownedProvider, IAspectApplier aspectApplier)
        {
            _ownedProvider = ownedProvider;
            _aspectApplier = aspectApplier;
        }

        #endregion

        #region Public Methods and Operators

        public object GetService(Type serviceType)
        {
            var service = _ownedProvider.GetService(serviceType);
            return _aspectApplier.Apply(service, serviceType);
        }

        public void Dispose()
        {
            _ownedProvider.Dispose();
        }

        #endregion

    }
}
