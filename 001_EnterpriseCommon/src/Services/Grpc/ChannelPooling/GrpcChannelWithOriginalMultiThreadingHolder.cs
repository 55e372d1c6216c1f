/*
 * Holds one gRPC channel shared by concurrent sessions, which are counted under a lock. TryAcquire
 * admits sessions until the holder is marked closing. Release marks the holder closing once the
 * channel is older than the maximum lifetime, and the last session out triggers a background
 * shutdown that clears the flag. GetFreshOpenChannel replaces a shut-down channel with a new
 * lazily created one.
 */
using System;
using System.Threading.Tasks;

using Enterprise.Common.Logging;
using Enterprise.Common.Threading;

using Grpc.Core;

namespace Enterprise.Common.Services.Grpc.ChannelPooling
{
    public class GrpcChannelWithOriginalMultiThreadingHolder : IDisposable
    {
        private readonly TimeSpan _channelCloseTimeout;
        
        private readonly Func<Channel> _createChannel;
        private readonly Func<TimeSpan> _maxChannelLifeTime;
        private readonly ICurrentTimeProvider _currentTimeProvider;
        private readonly IComponentLogger _logger;

        private RecoverableLazy<Channel> _channel;

        private int _openSessionsCount;
        /// <summary>
        /// Set by the factory wrapper each time a channel is created; Release measures the
        /// channel's age from this value.
        /// </summary>
        private DateTime _channelCreationTime = DateTime.MinValue;
        private readonly object _syncRoot = new object();
        
        public GrpcChannelWithOriginalMultiThreadingHolder(Func<Channel> createChannel, Func<TimeSpan> maxChannelLifeTime, TimeSpan channelCloseTimeout, 
            ICurrentTimeProvider currentTimeProvider, IComponentLogger logger)
        {
            _maxChannelLifeTime = maxChannelLifeTime;
            _channelCloseTimeout = channelCloseTimeout;
            _currentTimeProvider = currentTimeProvider;
            _logger = logger;
            // Wraps the factory so that every creation, including a reopen, also stamps
            // _channelCreationTime.
            _createChannel = (() =>
                              {
                                  var channel = createChannel();
                                  _channelCreationTime = _currentTimeProvider.GetCurrentUtcTime();
                                  return channel;
                              });
            _channel = new RecoverableLazy<Channel>(_createChannel);
        }

        public bool IsSameChannel(Channel channel)
        {
            return _channel.Value.Equals(channel);
        }

        public bool IsClosing { get; set; }

        public bool TryAcquire()
        {
            lock (_syncRoot)
            {
                // A closing holder accepts no new sessions; sessions already open keep the channel
                // until they release it.
                if (IsClosing) return false;

                _openSessionsCount++;
                return true;
            }
        }

        public void Release()
        {
            lock (_syncRoot)
            {
                _openSessionsCount--;
                Guard.CheckTrue(_openSessionsCount >= 0, "_openSessionsCount >= 0");

                if (!IsClosing)
                {
                    var currentTimeUtc = _currentTimeProvider.GetCurrentUtcTime();
                    var currentAge = currentTimeUtc - _channelCreationTime;
                    // Example: with a 30-minute maximum, a Release 31 minutes after creation sees
                    // an age greater than 30 minutes and marks the holder closing. The lifetime
                    // delegate is read on every call.
                    IsClosing = currentAge > _maxChannelLifeTime();
                }

                // The shutdown runs on the thread pool, so Release does not hold the lock while
                // waiting up to ChannelCloseTimeout. The close then clears IsClosing, and the
                // holder accepts sessions again.
                if (IsClosing && _openSessionsCount == 0) Task.Run(() => CloseGrpcChannelSafely());
            }
        }

        public Channel GetFreshOpenChannel()
        {
            lock (_syncRoot)
            {
                var channelState = _channel.Value.State;
                _logger.WriteVerbose($"Channel state: {channelState}.");
                // The next caller after a background close gets a newly created channel in place
                // of the shut-down one.
                if (channelState == ChannelState.Shutdown)
                {
                    _logger.WriteVerbose("Channel is closed, reopening.");
                    _channel = new RecoverableLazy<Channel>(_createChannel);
                }
            }

            return _channel.Value;
        }

        public void Dispose()
        {
            CloseGrpcChannelSafely();
        }

        private void CloseGrpcChannelSafely()
        {
            ExceptionHandling.CriticalExceptionSafeHandle(() =>
                                                          {
                                                              // The shutdown call is skipped when the channel is
                                                              // already shut down, but IsClosing is cleared either
                                                              // way.
                                                              if (_channel.Value.State != ChannelState.Shutdown)
                                                              {
                                                                  _channel.Value.ShutdownAsync().Wait(_channelCloseTimeout);
                                                              }
                                                              IsClosing = false;
                                                          },
                                                          exception => _logger.WriteException("Exception on GRPC channel shutting down", exception));
        }
    }
}
