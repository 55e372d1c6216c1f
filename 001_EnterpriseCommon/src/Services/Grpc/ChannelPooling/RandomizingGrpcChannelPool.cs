/*
 * Pool that fills itself to MaxChannelsInPool at construction. It then hands out a random holder,
 * chosen uniformly among those not currently acquired, and logs the number of free holders and the
 * chosen index.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Enterprise.Common.Logging;
using Enterprise.Common.Services.ChannelPooling;

using Grpc.Core;

namespace Enterprise.Common.Services.Grpc.ChannelPooling
{
    public sealed class RandomizingGrpcChannelPool : GrpcChannelPoolBase
    {
        private readonly Random _randomChannelIndexGenerator;
        private readonly IComponentLogger _logger;

        public RandomizingGrpcChannelPool(GrpcChannelPoolParameters parameters) : base(parameters)
        {
            // _logger is assigned after AddChannelsToPool, so it is still null while that call
            // runs.
            _randomChannelIndexGenerator = new Random();
            AddChannelsToPool(parameters.ChannelPoolConfiguration.MaxChannelsInPool);
            _logger = parameters.Logger;
        }

        protected override ChannelHolderBase<Channel> GetFreeChannelFromPool(IReadOnlyCollection<ChannelHolderBase<Channel>> channels)
        {
            _logger.WriteVerbose("calculating free channels");
            var localChannels = (from channel in channels
                    where channel.IsAcquired == false
                    select channel).ToArray();
            // Next(n) returns a value from 0 to n-1. For example, if holders 1 and 3 of 4 are
            // free, localChannels has 2 entries and index 1 picks holder 3.
            var randomIndex = _randomChannelIndexGenerator.Next(localChannels.Length);
            _logger.WriteVerbose($"acquiring free channel with index {randomIndex} from pool with size {localChannels.Length}");
            return localChannels[randomIndex];
        }
    }
}
