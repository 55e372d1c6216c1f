/*
 * Formats gRPC channel options as one comma-separated string of name:value pairs. The integer or
 * string value is chosen by each option's type, and any other type throws
 * InvalidEnumValueException. For example, an integer option named grpc.keepalive_time_ms with
 * value 10000 becomes grpc.keepalive_time_ms:10000.
 */
using System.Collections.Generic;
using System.Linq;

using Enterprise.Common.Collections;

using Grpc.Core;

namespace Enterprise.Common.Services.Grpc
{
    public static class ChannelOptionExtensions
    {
        public static string ToFormattedMessage(this IEnumerable<ChannelOption> options)
        {
            return options.Select(ToFormattedMessage).JoinToString((", "));
        }

        private static string ToFormattedMessage(ChannelOption option)
        {
            return option.Type switch
            {
                ChannelOption.OptionType.Integer => $"{option.Name}:{option.IntValue}",
                ChannelOption.OptionType.String => $"{option.Name}:{option.StringValue}",
                _ => throw new InvalidEnumValueException(option.Type)
            };
        }
    }
}
