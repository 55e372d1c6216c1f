/*
 * Renders a users statistics report model into a named, non-null Report.
 */
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Reports.Dlp.UsersStatistics
{
    public interface IDlpUsersStatisticsReportBuilder
    {
        [NotNull]
        Report Build([NotNull] string reportName, [NotNull] DlpUsersStatisticsReportModel reportModel);
    }
}
