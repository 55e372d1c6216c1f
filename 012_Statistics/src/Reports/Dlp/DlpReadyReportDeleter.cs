/*
 * Binds the generic ReportDeleter to DLP ready-report subsets and reports, so deletion works
 * against the DLP ready-report storage.
 */
namespace Statistics.Reports.Dlp
{
    using Enterprise.Common.Logging;
    using Enterprise.Statistics.Reports;
    using Enterprise.Statistics.Reports.Storage;
    using Enterprise.Configuration.Subsets.Dlp.Reports;
    using Enterprise.Statistics.Reports.Dlp;

    public sealed class DlpReadyReportDeleter
        : ReportDeleter<IDlpReadyReportSubset, IDlpReadyReport>, Enterprise.Statistics.Reports.Dlp.IDlpReadyReportDeleter
    {        
        /// <summary>
        /// Only forwards its dependencies to the base; all deletion behaviour is inherited.
        /// </summary>
        public DlpReadyReportDeleter(
            DlpReadyReportStorage reportStorage,
            ISupportInformationLogger supportInformationLogger,
            ReportStorageErrorMessagesProvider errorMessagesProvider)
            : base(reportStorage, supportInformationLogger, errorMessagesProvider)
        {
        }
    }
}
