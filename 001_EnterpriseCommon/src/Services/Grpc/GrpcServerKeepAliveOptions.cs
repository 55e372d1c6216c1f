/*
 * Builds the server-side gRPC keep-alive options: whether pings are allowed without active calls,
 * the minimum interval between pings without data in whole milliseconds, how many ping strikes are
 * tolerated, and the cap on pings sent without data.
 */
using System;

using Grpc.Core;

namespace Enterprise.Common.Services.Grpc
{
    public sealed class GrpcServerKeepAliveOptions
    {
        public GrpcServerKeepAliveOptions(bool sendPingsWithoutOutstandingStreams, TimeSpan minIntervalBetweenPings, int maxPingsCount,
            int maxPingsBeforeUserInvocation)
        {
            Options = new[]
                      {
                          new ChannelOption("grpc.keepalive_permit_without_calls", sendPingsWithoutOutstandingStreams ? 1 : 0),
                          new ChannelOption("grpc.http2.min_ping_interval_without_data_ms", (int) minIntervalBetweenPings.TotalMilliseconds),
                          new ChannelOption("grpc.http2.max_ping_strikes", maxPingsCount),
                          new ChannelOption("grpc.http2.max_pings_without_data", maxPingsBeforeUserInvocation)
                      };
        }

        public ChannelOption[] Options { get; }
    }
}
