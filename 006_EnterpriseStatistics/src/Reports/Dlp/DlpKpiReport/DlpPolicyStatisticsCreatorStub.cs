/*
 * Implements both report-creator interfaces with a CreateReport that ignores all of its arguments.
 */
using Enterprise.Common;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using Enterprise.Statistics.Reports.Dlp.PoliciesStatistics;
using Enterprise.Common.Lifecycle;
namespace Enterprise.Statistics.Reports.Dlp.DlpKpiReport
{
    public class DlpPolicyStatisticsCreatorStub: IDlpPoliciesStatisticsReportCreator, IDlpReportCreatorService<IDlpIncidentsBasedReportSettings>
    {
        public Report CreateReport(string reportName, SerializableSubsetStorage<IDlpIncidentsBasedReportSettings> reportSettings, ReportPeriod reportPeriod, SerializableTimeZoneInfo reportCreationTimeZone)
        {
            // Every call returns a new Report built from two empty strings.
            return new Report(string.Empty, string.Empty);
        }
    }
}
