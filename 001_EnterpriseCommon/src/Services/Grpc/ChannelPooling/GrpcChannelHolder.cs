/*
 * gRPC specialization of ChannelHolderBase. It closes a Channel by shutting it down, bounded by
 * ChannelCloseTimeout, and logs exceptions instead of throwing them. It maps the channel's
 * Shutdown state to closed and TransientFailure to an incorrect state.
 */
using System;

using Enterprise.Common.Logging;
using Enterprise.Common.Services.ChannelPooling;

using Grpc.Core;

namespace Enterprise.Common.Services.Grpc.ChannelPooling
{
    public class GrpcChannelHolder : ChannelHolderBase<Channel>
    {
        public GrpcChannelHolder(Func<Channel> createChannel, Func<TimeSpan> maxChannelLifeTime, TimeSpan channelCloseTimeout, ICurrentTimeProvider currentTimeProvider, IComponentLogger logger)
                : base(createChannel, maxChannelLifeTime, channelCloseTimeout, currentTimeProvider, logger, true)
        {
        }

        protected override void CloseChannelSafely()
        {
            // Wait returns after at most ChannelCloseTimeout, so a shutdown that hangs cannot
            // block the caller indefinitely.
            ExceptionHandling.CriticalExceptionSafeHandle(() => Channel.Value.ShutdownAsync().Wait(ChannelCloseTimeout),
                    exception => Logger.WriteException("Exception on GRPC channel shutting down", exception));
        }

        protected override bool ChannelIsClosed => Channel.Value.State == ChannelState.Shutdown;

        protected override bool ChannelIsInIncorrectState => Channel.Value.State == ChannelState.TransientFailure;
    }
}
