/*
 * Sends the product settings report periodically. The constructor starts a periodic job that
 * fetches the settings XML and passes it on as ProductSettings statistics with
 * FailedComponentId.None, and Dispose cancels that job.
 */
using System;
using Enterprise.Common.Threading;
using Enterprise.Pelnelix.Interfaces.ZufLight;

namespace Enterprise.Common.Cytazo
{
    public class ProductSettingsZufStatisticSender : IDisposable
    {
        private readonly IServiceSideFailureStatisticsSender _serviceSideFailureStatisticsSender;
        private readonly IProductSettingsZufStatisticsProvider _productSettingsZufStatisticsProvider;
        private readonly ICancelableDelayedJob _cancellableJob;

        public ProductSettingsZufStatisticSender(IServiceSideFailureStatisticsSender serviceSideFailureStatisticsSender,
            IProductSettingsZufStatisticsProvider productSettingsZufStatisticsProvider, IDelayedJobExecuter jobExecuter, TimeSpan sendingPeriod)
        {
            _serviceSideFailureStatisticsSender = serviceSideFailureStatisticsSender;
            _productSettingsZufStatisticsProvider = productSettingsZufStatisticsProvider;
            // The job starts inside the constructor. The fields it reads are assigned above, so
            // they are already set if the job runs at once.
            _cancellableJob = jobExecuter.StartPeriodicJob(sendingPeriod, SendStatistics);
        }

        public void Dispose()
        {
            _cancellableJob.Cancel();
        }

        private void SendStatistics()
        {
            _serviceSideFailureStatisticsSender.SendStatistics(FailedComponentId.None, FailureKind.ProductSettings, _productSettingsZufStatisticsProvider.GetSettings());
        }
    }
}
