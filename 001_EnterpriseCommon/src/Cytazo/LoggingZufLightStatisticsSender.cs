/*
 * Decorates an IZufLightStatisticsSender. It sends through the wrapped sender, then publishes
 * events about the attempt and returns the wrapped result unchanged.
 */
using Enterprise.Pelnelix.Interfaces.ZufLight;
using Enterprise.Common.Logging.Reactive;

namespace Enterprise.Common.Cytazo
{
    public sealed class LoggingZufLightStatisticsSender : IZufLightStatisticsSender
    {
        private readonly IZufLightStatisticsSender _zufLightStatisticsSender;
        private readonly IReactiveEventPublisher<ZufLightStatisticsEvents> _zufLightStatisticsEventPublisher;

        public LoggingZufLightStatisticsSender(IZufLightStatisticsSender zufLightStatisticsSender,
            IReactiveEventPublisher<ZufLightStatisticsEvents> zufLightStatisticsEventPublisher)
        {
            _zufLightStatisticsSender = zufLightStatisticsSender;
            _zufLightStatisticsEventPublisher = zufLightStatisticsEventPublisher;
        }

        public bool TrySend(ZufLightStatistics statistics)
        {
            var sendingResult =  _zufLightStatisticsSender.TrySend(statistics);
            // Published for every attempt, whether or not the send succeeded. For example, a Hang
            // statistic whose send returns false still publishes HangStatisticsSent. The mapping
            // runs after the send, so an unmapped kind throws only once the send has already
            // happened.
            _zufLightStatisticsEventPublisher.Publish(GetZufLightStatisticsEventByFailureKind(statistics.FailureKind), statistics);
            if (sendingResult)
            {
                // Published only when the wrapped sender returned true, in addition to the
                // per-kind event above.
                _zufLightStatisticsEventPublisher.Publish(ZufLightStatisticsEvents.StatisticsWasAllowedByConfiguration, statistics);
            }

            return sendingResult;
        }

        /// <summary>
        /// Maps each FailureKind one-to-one to its event. A FailureKind value with no case here
        /// reaches the throw below, which makes TrySend fail after sending.
        /// </summary>
        private static ZufLightStatisticsEvents GetZufLightStatisticsEventByFailureKind(FailureKind failureKind)
        {
            switch (failureKind)
            {
                case FailureKind.Crash:
                    return ZufLightStatisticsEvents.CrashStatisticsSent;

                case FailureKind.Hang:
                    return ZufLightStatisticsEvents.HangStatisticsSent;

                case FailureKind.LongShutown:
                    return ZufLightStatisticsEvents.LongShutdownStatisticsSent;

                case FailureKind.LongStart:
                    return ZufLightStatisticsEvents.LongStartStatisticsSent;

                case FailureKind.MemoryUsageLimitExceeded:
                    return ZufLightStatisticsEvents.MemoryUsageLimitExceededStatisticsSent;

                case FailureKind.ProductSettings:
                    return ZufLightStatisticsEvents.ProductSettingsStatisticsSent;

                case FailureKind.SqlCache:
                    return ZufLightStatisticsEvents.SqlCacheModeStatisticsSent;

                case FailureKind.SqlIdle:
                    return ZufLightStatisticsEvents.SqlIdleModStatisticsSent;

                case FailureKind.Vsapi:
                    return ZufLightStatisticsEvents.VsapiInfoStatisticsSent;
            }

            throw new InvalidEnumValueException(failureKind);
        }
    }
}
