/*
 * An immutable bundle of channel pool settings: size, channel lifetime, wait timeout and close
 * timeout.
 */
using System;

namespace Enterprise.Common.Services.ChannelPooling
{
   public sealed class ChannelPoolConfiguration
   {
      public ChannelPoolConfiguration(int maxChannelsInPool, Func<TimeSpan> maxChannelLifeTime, TimeSpan maxChannelPoolWaitTimeout, TimeSpan channelCloseTimeout)
      {
         MaxChannelsInPool = maxChannelsInPool;
         MaxChannelLifeTime = maxChannelLifeTime;
         MaxChannelPoolWaitTimeout = maxChannelPoolWaitTimeout;
         ChannelCloseTimeout = channelCloseTimeout;
      }

      public int MaxChannelsInPool { get; }

      /// <summary>
      /// A delegate, not a value, so every reader gets whatever it returns at the moment it is
      /// called.
      /// </summary>
      public Func<TimeSpan> MaxChannelLifeTime { get; }

      public TimeSpan MaxChannelPoolWaitTimeout { get; }

      public TimeSpan ChannelCloseTimeout { get; }
   }
}
