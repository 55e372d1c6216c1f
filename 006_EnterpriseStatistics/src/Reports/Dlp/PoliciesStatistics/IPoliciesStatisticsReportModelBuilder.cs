/*
 * Builds the policies statistics report model from incident-based report settings, a report period
 * and the report creation time zone, all declared non-null.
 */
using System;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Reports.Dlp.PoliciesStatistics
{
    public interface IPoliciesStatisticsReportModelBuilder
    {
        [NotNull]
        PoliciesStatisticsReportModel Build
        (
            [NotNull] IDlpIncidentsBasedReportSettings reportSettings,
            [NotNull] ReportPeriod reportPeriod,
            [NotNull] TimeZoneInfo reportCreationTimeZone
        );
    }
}
