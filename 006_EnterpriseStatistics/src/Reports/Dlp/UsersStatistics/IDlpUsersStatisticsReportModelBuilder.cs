/*
 * Builds the DLP users statistics report model from incident-based report settings, a report
 * period and the report creation time zone, all declared non-null.
 */
using System;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Reports.Dlp.UsersStatistics
{
    public interface IDlpUsersStatisticsReportModelBuilder
    {
        [NotNull]
        DlpUsersStatisticsReportModel Build
        (
            [NotNull] IDlpIncidentsBasedReportSettings reportSettings,
            [NotNull] ReportPeriod reportPeriod,
            [NotNull] TimeZoneInfo reportCreationTimeZone
        );
    }
}
