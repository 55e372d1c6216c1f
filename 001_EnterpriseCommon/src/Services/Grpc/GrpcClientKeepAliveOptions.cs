/*
 * Converts client keep-alive settings into gRPC core channel options. TimeSpans become whole
 * milliseconds, the boolean becomes 1 or 0, and the ping count passes through unchanged.
 */
using System;

using Grpc.Core;

namespace Enterprise.Common.Services.Grpc
{
    public sealed class GrpcClientKeepAliveOptions
    {
        public GrpcClientKeepAliveOptions(TimeSpan intervalBetweenKeepAlivePings, TimeSpan timeoutBeforeClosingChannel, bool sendPingsWithoutOutstandingStreams,
            TimeSpan minTimeAllowedBetweenPings, int maxPingsBeforeUserInvocation)
        {
            // The int cast truncates, so 1.5 ms becomes 1. Durations longer than int.MaxValue
            // milliseconds (about 24.8 days) do not fit in the option value.
            Options = new[]
                      {
                          new ChannelOption("grpc.keepalive_time_ms", (int)intervalBetweenKeepAlivePings.TotalMilliseconds),
                          new ChannelOption("grpc.keepalive_timeout_ms", (int)timeoutBeforeClosingChannel.TotalMilliseconds),
                          new ChannelOption("grpc.keepalive_permit_without_calls", sendPingsWithoutOutstandingStreams ? 1 : 0),
                          new ChannelOption("grpc.http2.min_time_between_pings_ms", (int)minTimeAllowedBetweenPings.TotalMilliseconds),
                          new ChannelOption("grpc.http2.max_pings_without_data", maxPingsBeforeUserInvocation)
                      };
        }

        public ChannelOption[] Options { get; }
    }
}
