/*
 * Base for gRPC channel pools built on ChannelPoolBase. It passes the pool size, channel factory,
 * clock and logger to the base class and supplies GrpcChannelHolder instances. It also wraps
 * acquire and return with a count of channels currently handed out. After each change, that count
 * is written to the configured counter and logged with the pool's runtime type name. Subclasses
 * choose which free holder is handed out.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Enterprise.Common.Logging;
using Enterprise.Common.PerformanceCounters;
using Enterprise.Common.Services.ChannelPooling;

using Grpc.Core;

namespace Enterprise.Common.Services.Grpc.ChannelPooling
{
    public abstract class GrpcChannelPoolBase : ChannelPoolBase<Channel>, IGrpcChannelPool
    {
        /// <summary>
        /// Static, so this is one total across every pool instance and subclass, not a per-pool
        /// count.
        /// </summary>
        private static long _acquiredGrpcChannelsPoolCount;
        private readonly string _poolName;

        protected GrpcChannelPoolBase(GrpcChannelPoolParameters parameters)
                : base(parameters.ChannelPoolConfiguration.MaxChannelsInPool, parameters.CreateChannel, parameters.CurrentTimeProvider, parameters.Logger)
        {
            Parameters = parameters;
            _poolName = GetType().Name;
        }

        public Channel GetChannel()
        {
            // The count rises only after the base call has returned a channel; if acquisition
            // throws, the count is left unchanged.
            var channel = GetChannel(Parameters.ChannelPoolConfiguration.MaxChannelPoolWaitTimeout);
            Interlocked.Increment(ref _acquiredGrpcChannelsPoolCount);
            Parameters.AcquiredGrpcChannelsCounter.Set(_acquiredGrpcChannelsPoolCount);
            Parameters.Logger.WriteVerbose($"{_poolName} Incremented. Channels pool count: {_acquiredGrpcChannelsPoolCount}");
            return channel;
        }

        public async Task<Channel> GetChannelAsync()
        {
            var channel = await GetChannelAsync(Parameters.ChannelPoolConfiguration.MaxChannelPoolWaitTimeout);
            Interlocked.Increment(ref _acquiredGrpcChannelsPoolCount);
            // As in the sync path, the gauge is set to the absolute shared count.
            Parameters.AcquiredGrpcChannelsCounter.Set(_acquiredGrpcChannelsPoolCount);
            Parameters.Logger.WriteVerbose($"{_poolName} Incremented. Channels pool count: {_acquiredGrpcChannelsPoolCount}");
            return channel;
        }

        /// <summary>
        /// Sealed, so subclasses cannot bypass the decrement. The base class takes the channel back
        /// before the count drops.
        /// </summary>
        public sealed override void ReturnChannel(Channel channel)
        {
            base.ReturnChannel(channel);
            Interlocked.Decrement(ref _acquiredGrpcChannelsPoolCount);
            Parameters.AcquiredGrpcChannelsCounter.Set(_acquiredGrpcChannelsPoolCount);
            Parameters.Logger.WriteVerbose($"{_poolName} Decremented. Channels pool count: {_acquiredGrpcChannelsPoolCount}");
        }
        
        /// <summary>
        /// Every holder gets the same factory, the lifetime delegate, the close timeout, the clock
        /// and the logger.
        /// </summary>
        protected sealed override ChannelHolderBase<Channel> CreateChannelHolder()
        {
            return new GrpcChannelHolder(CreatePooledObject, Parameters.ChannelPoolConfiguration.MaxChannelLifeTime,
                Parameters.ChannelPoolConfiguration.ChannelCloseTimeout, CurrentTimeProvider, Logger);
        }

        protected GrpcChannelPoolParameters Parameters { get; }
    }
}
