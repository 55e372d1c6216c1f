/*
 * Binds a service-side failure sender to one FailedComponentId, so callers report only a failure
 * kind and text; each call goes straight through to the wrapped sender.
 */
using Enterprise.Pelnelix.Interfaces.ZufLight;

namespace Enterprise.Common.Cytazo
{
    public sealed class SpecificComponentFailureStatisticsSender : ISpecificComponentFailureStatisticsSender
    {
        private readonly IServiceSideFailureStatisticsSender _serviceSideFailureStatisticsSender;
        private readonly FailedComponentId _failedComponentId;

        public SpecificComponentFailureStatisticsSender(IServiceSideFailureStatisticsSender serviceSideFailureStatisticsSender,
            FailedComponentId failedComponentId)
        {
            _serviceSideFailureStatisticsSender = serviceSideFailureStatisticsSender;
            _failedComponentId = failedComponentId;
        }

        public void SendStatistics(FailureKind failureKind, string additionalInfo = "")
        {
            // The default empty text is forwarded as is.
            _serviceSideFailureStatisticsSender.SendStatistics(_failedComponentId, failureKind, additionalInfo);
        }
    }
}
