/*
 * Gives callers a time provider for a chosen time zone. Each call wraps the one shared provider in
 * a new ChangingTimeZoneCurrentTimeProviderDecorator for that zone.
 */
using System;

namespace Enterprise.Common.Scheduling
{
   public class TimeZoneSerializedInfoManager
   {
      private readonly ICurrentTimeProvider _currentTimeProvider;

      public TimeZoneSerializedInfoManager(ICurrentTimeProvider currentTimeProvider)
      {
         _currentTimeProvider = currentTimeProvider;
      }

      public ICurrentTimeProvider GetTimeProviderForTimeZone(TimeZoneInfo timeZoneInfo)
      {
         return new ChangingTimeZoneCurrentTimeProviderDecorator(_currentTimeProvider, timeZoneInfo);
      }
   }
}
