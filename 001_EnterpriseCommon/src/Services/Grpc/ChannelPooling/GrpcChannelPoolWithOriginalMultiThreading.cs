using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Enterprise.Common.Helpers;
using Enterprise.Common.Logging;
using Enterprise.Common.Threading;

using Grpc.Core;

namespace Enterprise.Common.Services.Grpc.ChannelPooling
{
    /// <summary>
    /// Fixed pool of MaxChannelsInPool holders, all created up front, where several callers may
    /// share one channel at once. GetChannelAsync tries holders at random through SpinWaiter until
    /// one accepts a session, then returns that holder's channel, reopened if it was shut down.
    /// ReturnChannel releases the session on the holder whose current channel equals the returned
    /// one.
    /// </summary>
    public class GrpcChannelPoolWithOriginalMultiThreading : IDisposable, IGrpcChannelPool
    {
        private readonly GrpcChannelPoolParameters _parameters;
        /// <summary>
        /// Static, so every instance of this pool type adds to the same total.
        /// </summary>
        private static long _acquiredGrpcChannelsPoolCount;
        private readonly Random _randomChannelIndexGenerator;
        private readonly DisposedObjectGuard _disposedObjectGuard;
        private readonly GrpcChannelWithOriginalMultiThreadingHolder[] _channels;
        private readonly TimeSpan _freeChannelWaitingTimeout;
        private readonly TimeSpan _freeChannelWaitingRepeatingDelay;

        public GrpcChannelPoolWithOriginalMultiThreading(GrpcChannelPoolParameters parameters, TimeSpan freeChannelWaitingTimeout, TimeSpan freeChannelWaitingRepeatingDelay)
        {
            _freeChannelWaitingTimeout = freeChannelWaitingTimeout;
            _freeChannelWaitingRepeatingDelay = freeChannelWaitingRepeatingDelay;
            _parameters = parameters;
            // System.Random is not thread-safe, so its only use below is under a lock on this
            // instance.
            _randomChannelIndexGenerator = new Random();
            _channels = Enumerable.Range(0, _parameters.ChannelPoolConfiguration.MaxChannelsInPool)
                        .Select(_ => CreateChannelHolder())
                        .ToArray();
            _disposedObjectGuard = new DisposedObjectGuard(this, true);
        }

        public void Dispose()
        {
            _disposedObjectGuard.DisposeOnce(() => { foreach (var channel in _channels) channel.Dispose(); });
        }

        public Channel GetChannel()
        {
            // Synchronous wrapper that blocks on the async acquire.
            return GetChannelAsync().GetResult();
        }

        public async Task<Channel> GetChannelAsync()
        {
            _disposedObjectGuard.CheckDisposedObjectAccess();
            // Counted before a holder is found, so callers still waiting are included in the
            // gauge.
            Interlocked.Increment(ref _acquiredGrpcChannelsPoolCount);
            _parameters.AcquiredGrpcChannelsCounter.Set(_acquiredGrpcChannelsPoolCount);

            var channelHolder = await GetAvailableChannelFromPoolAsync();
            return channelHolder.GetFreshOpenChannel();
        }

        public void ReturnChannel(Channel channel)
        {
            Interlocked.Decrement(ref _acquiredGrpcChannelsPoolCount);
            _parameters.AcquiredGrpcChannelsCounter.Set(_acquiredGrpcChannelsPoolCount);
            // Linear search over all holders. The first holder whose current channel equals the
            // returned one gets the release; no match throws ContractViolationException.
            foreach (var grpcChannelHolder in _channels)
            {
                if (grpcChannelHolder.IsSameChannel(channel))
                {
                    grpcChannelHolder.Release();
                    return;
                }
            }

            throw new ContractViolationException("Unknown channel");
        }

        private GrpcChannelWithOriginalMultiThreadingHolder CreateChannelHolder()
        {
            return new GrpcChannelWithOriginalMultiThreadingHolder(_parameters.CreateChannel, _parameters.ChannelPoolConfiguration.MaxChannelLifeTime,
                _parameters.ChannelPoolConfiguration.ChannelCloseTimeout, _parameters.CurrentTimeProvider, _parameters.Logger);
        }

        private async Task<GrpcChannelWithOriginalMultiThreadingHolder> GetAvailableChannelFromPoolAsync()
        {
            GrpcChannelWithOriginalMultiThreadingHolder channel = null;
            // Each attempt picks a random index, so the same holder can be tried more than once,
            // and a holder marked closing refuses. SpinWaiter gets the free-channel timeout and
            // the repeat delay, and a false result fails the guard with the message below.
            Guard.CheckTrue(await SpinWaiter.WaitUntilAsync(() =>
                                                            {
                                                                int i;
                                                                lock (_randomChannelIndexGenerator) i = _randomChannelIndexGenerator.Next(_channels.Length);
                                                                // The lambda captures channel, so after the wait it
                                                                // holds the holder from the last attempt, which is
                                                                // the one that succeeded.
                                                                channel = _channels[i];
                                                                var acquireResult = channel.TryAcquire();
                                                                _parameters.Logger.WriteVerbose($"Channel number: {i}. AcquireResult: {acquireResult}.");
                                                                return Task.FromResult(acquireResult);
                                                            }, _freeChannelWaitingTimeout, _freeChannelWaitingRepeatingDelay),
                "Free channels are not available");

            return channel;
        }
    }
}
