/*
 * Stores a finished report together with its period and DLP report type.
 */
using Enterprise.Configuration.Subsets.Dlp.Reports;

namespace Enterprise.Statistics.Reports.Dlp
{
    public interface IDlpReadyReportStorer
    {
        void StoreReport(Report report, ReportPeriod reportPeriod, DlpReportType reportType);
    }
}
