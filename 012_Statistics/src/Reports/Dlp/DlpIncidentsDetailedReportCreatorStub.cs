/*
 * Stands in for the DLP detailed-incidents report creator, satisfying
 * IDlpIncidentsDetailedReportCreator without producing any report content.
 */
namespace Statistics.Reports.Dlp
{

    using Data = Enterprise.Configuration.Subsets.Dlp.Reports.IDlpIncidentsBasedReportSettings;

    using Enterprise.Configuration.Subsets;
    using Enterprise.Common;
    using Enterprise.Statistics;
    using Enterprise.Statistics.Reports.Dlp.DetailedIncidents;
    using Enterprise.Statistics.Reports;

    /// <summary>
    /// This is a stub for a DLP incidents detailed report.
    /// </summary>
    public sealed class DlpIncidentsDetailedReportCreatorStub : IDlpIncidentsDetailedReportCreator
    {
        /// <summary>
        /// Ignores every argument, including null ones, and reads no settings, period or time zone
        /// data.
        /// </summary>
        public Report CreateReport(
            string reportName,
            SerializableSubsetStorage<Data> reportSettings,
            ReportPeriod reportPeriod,
            SerializableTimeZoneInfo reportCreationTimeZone)
        {
            // Each call yields a fresh Report whose two constructor values are both empty strings.
            return new Report(string.Empty, string.Empty);
        }
    }
}
