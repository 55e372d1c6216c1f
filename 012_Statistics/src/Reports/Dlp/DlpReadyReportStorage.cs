/*
 * Stores DLP ready-made report information through the shared ReportStorage base, supplying only
 * how report changes are written: each update is applied to configuration through the
 * configuration manager, one at a time.
 */
namespace Statistics.Reports.Dlp
{
    using System;

    using Enterprise.Configuration.Subsets.Dlp.Reports;
    using Enterprise.Common.Logging;
    using Enterprise.Common.Localizing;
    using Enterprise.Statistics;
    using Enterprise.Statistics.Reports.Storage;
    using Enterprise.Configuration;
    using Enterprise.Statistics.Reports.Dlp;

    /// <summary>
    /// This class provides functionality to store DLP ready-made reports information.
    /// </summary>
    public sealed class DlpReadyReportStorage : ReportStorage<IDlpReadyReportSubset, IDlpReadyReport>
    {
        /// <summary>
        /// Guards UpdateReports so that concurrent callers on the same instance apply their
        /// modifications serially.
        /// </summary>
        private readonly object _reportAdditionSync = new object();

        private readonly IConfigurationManager _configManager;


        public DlpReadyReportStorage(
            IComponentLogger<ReportLoggingEvents> componentLogger,
            IResourceProvider resourceProvider,
            IReportTextStorage reportTextStorage,
            IConfigurationManager configManager)
            : base(componentLogger, resourceProvider, reportTextStorage)
        {
            _configManager = configManager;
        }

        #region ReportStorage abstracts implementation

        protected override void UpdateReports(Action<IDlpReadyReportSubset> update)
        {
            // Keeps two modifications from this instance from interleaving inside Modify; calls
            // made through other instances are not covered by this lock.
            lock (_reportAdditionSync)
            {
                _configManager.Modify(update);
            }
        }

        #endregion
    }
}
