/*
 * Clock that reads UTC time from a remote IServiceTimeProvider obtained through a local service
 * provider. After the first successful call, communication failures return the last value
 * received; before it, they propagate.
 */
using System;
using System.ServiceModel;

using Enterprise.Common.Services;
using Enterprise.Common.Services.Wcf;

namespace Enterprise.Common
{
    public sealed class RemoteServiceBasedCurrentTimeProvider: CurrentTimeProvider, IDisposable
    {
        public RemoteServiceBasedCurrentTimeProvider(IWcfServiceEndpointDescriber endpointDescriber)
        {
            _remoteProvider = new LocalServiceProvider(endpointDescriber);
            _remoteTimeController = _remoteProvider.GetService<IServiceTimeProvider>();
        }

        public override DateTime GetCurrentUtcTime()
        {
            try
            {
                _lastResult = _remoteTimeController.GetCurrentUtcTime();
                _isInitialized = true;
            }
            catch (CommunicationException)
            {
                // Before any success there is no value to fall back on, so the exception is
                // rethrown; afterwards the last result is returned each time, and the clock stands
                // still while the remote side is unreachable.
                if (!_isInitialized)
                {
                    throw;
                }
            }
            return _lastResult;
        }

        /// <summary>
        /// The offset is remote UTC minus local UtcNow: a remote clock 2 minutes ahead moves an
        /// external time 2 minutes later. This call has no fallback, so communication errors
        /// propagate.
        /// </summary>
        public override DateTime ToInternalTime(DateTime externalTime)
        {
            TimeSpan offset = _remoteTimeController.GetCurrentUtcTime().Subtract(DateTime.UtcNow);
            return externalTime.Add(offset);
        }

        public void Dispose()
        {
            _remoteProvider.Dispose();
        }

        private readonly IServiceTimeProvider _remoteTimeController;
        private DateTime _lastResult;
        private bool _isInitialized;
        private readonly LocalServiceProvider _remoteProvider;
    }
}
