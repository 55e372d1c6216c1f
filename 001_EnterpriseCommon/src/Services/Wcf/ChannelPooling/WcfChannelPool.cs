/*
 * Pool of WCF channels that plugs WcfChannelHolder into the generic pool base, giving each holder
 * the pool's create method, the lifetime source and the close timeout. When asked for a free
 * channel, it takes the first holder that is not acquired. If every holder is taken, it grows the
 * pool by exactly one holder and returns that holder.
 */
using System;
using System.Linq;
using System.ServiceModel;
using Enterprise.Common.Logging;
using Enterprise.Common.Services.ChannelPooling;

namespace Enterprise.Common.Services.Wcf.ChannelPooling
{
    public sealed class WcfChannelPool : ChannelPoolBase<ICommunicationObject>
    {
        private readonly Func<TimeSpan> _maxChannelLifeTime;
        private readonly TimeSpan _channelCloseTimeout;

        public WcfChannelPool(int maximumObjectsCount, Func<ICommunicationObject> createChannel, 
                            Func<TimeSpan> maxChannelLifeTime, TimeSpan channelCloseTimeout, ICurrentTimeProvider currentTimeProvider, IComponentLogger logger) : 
            base(maximumObjectsCount, createChannel, currentTimeProvider, logger)
        {
            _maxChannelLifeTime = maxChannelLifeTime;
            _channelCloseTimeout = channelCloseTimeout;
        }

        protected override ChannelHolderBase<ICommunicationObject> CreateChannelHolder()
        {
            // The lifetime is passed on as a Func and is not evaluated here.
            return new WcfChannelHolder(CreatePooledObject, _maxChannelLifeTime, _channelCloseTimeout, CurrentTimeProvider, Logger);
        }

        protected override ChannelHolderBase<ICommunicationObject> GetFreeChannelFromPool(System.Collections.Generic.IReadOnlyCollection<ChannelHolderBase<ICommunicationObject>> channels)
        {
            ChannelHolderBase<ICommunicationObject> channelHolder = channels.FirstOrDefault(channel => !channel.IsAcquired);
            return channelHolder ?? AddChannelsToPool(1).Single();
        }
    }
}
