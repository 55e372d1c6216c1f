/*
 * Counts remote calls in progress and supports shutdown. Once ShutdownRemoteCallsHandling starts,
 * new registrations throw RemoteCallHandlingStoppedException, and the shutdown call blocks until
 * the count reaches zero. Each registration returns a handle whose Dispose or RemoteCallFinished
 * lowers the count once and wakes any waiter.
 */
using System.Threading;

namespace Enterprise.Common.Remoting
{
    public sealed class RemoteCallsManager : IRemoteCallsMonitor
    {
        private readonly object _sync = new object();
        private int _callsCount;
        private bool _isShutDown;

        public void ShutdownRemoteCallsHandling()
        {
            lock (_sync)
            {
                _isShutDown = true;
                // The check is in a loop because PulseAll wakes the waiter after every finished
                // call, not only after the last one.
                while (_callsCount > 0)
                {
                    // Wait releases the lock, so finishing calls can enter and lower the count.
                    Monitor.Wait(_sync);
                }
            }
        }

        public IRemoteCall RegisterRemoteCall()
        {
            lock (_sync)
            {
                if (_isShutDown)
                {
                    throw new RemoteCallHandlingStoppedException();
                }
                _callsCount++;
            }
            // The handle is created outside the lock; the count has already been raised, so a
            // shutdown that starts now waits for this call.
            return new RemoteCall(this);
        }

        private void DeregisterRemoteCall()
        {
            lock (_sync)
            {
                _callsCount--;
                Monitor.PulseAll(_sync);
            }
        }

        private sealed class RemoteCall : IRemoteCall
        {
            private readonly RemoteCallsManager _callsManager;
            private bool _callFinished;

            public RemoteCall(RemoteCallsManager callsManager)
            {
                _callsManager = callsManager;
            }

            public void RemoteCallFinished()
            {
                // Repeated finish or dispose calls are ignored, so the count drops only once for
                // each call.
                if (_callFinished)
                {
                    return;
                }
                _callFinished = true;
                _callsManager.DeregisterRemoteCall();
            }

            public void Dispose()
            {
                RemoteCallFinished();
            }
        }
    }
}
