/*
 * Stores a finished DLP report. StoreReport creates a metadata object from the report's name, sets
 * its period start and end from the given ReportPeriod, and sets its report type. It then passes
 * that metadata together with the report body to the report storage in a single Store call.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using Enterprise.Configuration.Subsets.Statistics;
using Enterprise.Statistics.Reports.Storage;

namespace Enterprise.Statistics.Reports.Dlp
{
    public class DlpReadyReportStorer : IDlpReadyReportStorer
    {
        private readonly IReportStorage<IDlpReadyReport> _reportStorage;
        private readonly ReportMetadataCreator<IDlpReadyReport> _reportMetadataCreator;

        public DlpReadyReportStorer( IReportStorage<IDlpReadyReport> reportStorage, ReportMetadataCreator<IDlpReadyReport> reportMetadataCreator )
        {
            _reportStorage = reportStorage;
            _reportMetadataCreator = reportMetadataCreator;
        }

        #region Implementation of IDlpReadyReportStorer

        /// <summary>
        /// The period bounds and type must be set before Store runs, because the storage receives
        /// the metadata and the body together and nothing updates the metadata afterwards.
        /// </summary>
        public void StoreReport( Report report, ReportPeriod reportPeriod, DlpReportType reportType )
        {
            IDlpReadyReport readyReportMetadata = _reportMetadataCreator.CreateReportMetadata( report.Name );
            readyReportMetadata.ReportPeriodBeginning.SetTime( reportPeriod.FromDate );
            readyReportMetadata.ReportPeriodEnding.SetTime( reportPeriod.ToDate );
            readyReportMetadata.ReportType = reportType;
            _reportStorage.Store( readyReportMetadata,report.Body );
        }

        #endregion
    }
}
