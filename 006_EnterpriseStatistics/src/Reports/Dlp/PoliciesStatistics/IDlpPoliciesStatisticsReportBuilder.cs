/*
 * Renders a policies statistics report model into a named, non-null Report.
 */
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Reports.Dlp.PoliciesStatistics
{
    public interface IDlpPoliciesStatisticsReportBuilder
    {
        [NotNull]
        Report Build([NotNull] string reportName, [NotNull] PoliciesStatisticsReportModel reportModel);
    }
}
