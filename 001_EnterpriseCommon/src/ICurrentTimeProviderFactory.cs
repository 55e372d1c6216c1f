/*
 * Creates a current-time provider for a given local time zone.
 */
using System;
using System.ServiceModel;

namespace Enterprise.Common
{
    public interface ICurrentTimeProviderFactory
    {
        ICurrentTimeProvider CreateCurrentTimeProvider(TimeZoneInfo localTimeZoneInfo);
    }
}
