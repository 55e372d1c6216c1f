/*
 * Builds a ZufLightStatistics record for a failed component, stamps it with that component's bases
 * date and the trimmed extra text, and hands the send to an IJobExecuter instead of sending
 * inline.
 */
using Enterprise.Pelnelix.Interfaces.ZufLight;
using Enterprise.Common.Threading;
using System;

namespace Enterprise.Common.Cytazo
{
    public sealed class ServiceSideFailureStatisticsSender : IServiceSideFailureStatisticsSender, IProcessCrashStatisticsSender
    {
        /// <summary>
        /// A factory, not an instance: the sender is obtained only when the queued job runs.
        /// </summary>
        private readonly Func<IZufLightStatisticsSender> _zufLightStatisticsSender;
        private readonly IBasesDateForFailedComponentProvider _basesDateForFailedComponentProvider;
        private readonly IJobExecuter _jobExecuter;
        
        public ServiceSideFailureStatisticsSender(Func<IZufLightStatisticsSender> zufLightStatisticsSender, IBasesDateForFailedComponentProvider basesDateForFailedComponentProvider, IJobExecuter jobExecuter)
        {
            _zufLightStatisticsSender = zufLightStatisticsSender;
            _basesDateForFailedComponentProvider = basesDateForFailedComponentProvider;
            _jobExecuter = jobExecuter;
        }

        public void SendStatistics(FailedComponentId failedComponentId, FailureKind failureKind, string additionalInfo = "")
        {
            const int additionalInfoMaxLength = 1000;
            var statistics = new ZufLightStatistics(failedComponentId, failureKind)
            {
                BasesDate = _basesDateForFailedComponentProvider.GetBasesDate(failedComponentId),
                AdditionalInfo = additionalInfo.Length <= additionalInfoMaxLength
                    ? additionalInfo
                    : additionalInfo.Substring(0, additionalInfoMaxLength)
            };

            // TrySend's result is discarded, so a failed send is neither retried nor reported
            // here.
            _jobExecuter.Add(() => _zufLightStatisticsSender().TrySend(statistics));
        }

        public void SendCrashStatistics(FailedComponentId failedComponentId, string additionalInfo)
        {
            SendStatistics(failedComponentId, FailureKind.Crash, additionalInfo);
        }
    }
}
