/*
 * Picks the first holder, in collection order, that is not acquired. When all holders are taken,
 * it grows the pool by one holder and returns it, so this method places no cap on pool size.
 */
using System.Collections.Generic;
using System.Linq;

using Enterprise.Common.Services.ChannelPooling;

using Grpc.Core;

namespace Enterprise.Common.Services.Grpc.ChannelPooling
{
    public class SequentialGrpcChannelPool : GrpcChannelPoolBase
    {
        public SequentialGrpcChannelPool(GrpcChannelPoolParameters parameters) : base(parameters)
        {
        }

        protected override ChannelHolderBase<Channel> GetFreeChannelFromPool(IReadOnlyCollection<ChannelHolderBase<Channel>> channels)
        {
            return channels.FirstOrDefault(channel => channel.IsAcquired == false) ?? AddChannelsToPool(1).Single();
        }
    }
}
