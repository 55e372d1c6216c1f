/*
 * Read-only bundle of what a gRPC channel pool needs. It holds the pool configuration (size, wait
 * timeout, maximum lifetime, close timeout), the channel factory, a clock, a logger and the gauge
 * that receives the count of acquired channels. Values are stored as given, without checks.
 */
using System;

using Enterprise.Common.Logging;
using Enterprise.Common.PerformanceCounters;
using Enterprise.Common.Services.ChannelPooling;

using Grpc.Core;

namespace Enterprise.Common.Services.Grpc.ChannelPooling
{
    public class GrpcChannelPoolParameters
    {
        public GrpcChannelPoolParameters(ChannelPoolConfiguration channelPoolConfiguration, Func<Channel> createChannel, ICurrentTimeProvider currentTimeProvider,
            IComponentLogger logger, IActiveEntitiesCounter acquiredGrpcChannelsCounter)
        {
            ChannelPoolConfiguration = channelPoolConfiguration;
            CreateChannel = createChannel;
            CurrentTimeProvider = currentTimeProvider;
            Logger = logger;
            AcquiredGrpcChannelsCounter = acquiredGrpcChannelsCounter;
        }

        public ChannelPoolConfiguration ChannelPoolConfiguration { get; }

        public Func<Channel> CreateChannel { get; }

        public ICurrentTimeProvider CurrentTimeProvider { get; }

        public IComponentLogger Logger { get; }

        public IActiveEntitiesCounter AcquiredGrpcChannelsCounter { get; }
    }
}
