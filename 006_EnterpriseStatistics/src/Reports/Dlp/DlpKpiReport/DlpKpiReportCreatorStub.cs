/*
 * Implements IDlpKpiReportCreator without doing any work: CreateReport ignores all of its
 * arguments and returns a report with an empty name and empty content.
 */
using Enterprise.Common;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Dlp.Reports;

namespace Enterprise.Statistics.Reports.Dlp.DlpKpiReport
{
    public class DlpKpiReportCreatorStub : IDlpKpiReportCreator
    {
        public Report CreateReport(string reportName, SerializableSubsetStorage<ICommonDlpReportSettings> reportSettings, ReportPeriod reportPeriod, SerializableTimeZoneInfo reportCreationTimeZone)
        {
            return new Report(string.Empty, string.Empty);
        }
    }
}
