namespace Statistics.Reports.Dlp
{

    using Enterprise.Common;
    using Enterprise.Configuration.Subsets;
    using Enterprise.Configuration.Subsets.Dlp.Reports;
    using Enterprise.Statistics;
    using Enterprise.Statistics.Reports.Dlp.UsersStatistics;
    using Enterprise.Statistics.Reports;

    using Enterprise.Statistics.Reports.Dlp;

    /// <summary>
    /// This is a stub for a DLP users statistics report.
    /// </summary>
    public sealed class DlpUsersStatisticsReportCreatorStub : IDlpUsersStatisticsReportCreator
    {
        /// <summary>
        /// The name, settings, period and time zone are all ignored, so null arguments cause no
        /// error.
        /// </summary>
        public Report CreateReport(
            string reportName,
            SerializableSubsetStorage<IDlpIncidentsBasedReportSettings> reportSettings,
            ReportPeriod reportPeriod,
            SerializableTimeZoneInfo reportCreationTimeZone)
        {
            // Returns a new Report with empty values on each call.
            return new Report(string.Empty, string.Empty);
        }
    }
}
