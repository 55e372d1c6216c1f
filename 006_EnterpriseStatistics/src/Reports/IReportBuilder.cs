/*
 * Builds a named report for a period from a current time provider and an already formatted
 * time-frame string; all inputs and the result are non-null.
 */
using Enterprise.Common;
using Enterprise.Common.Localizing;
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Reports
{
    public interface IReportBuilder
    {
        [NotNull]
        Report Build
        (
            [NotNull] string reportName,
            [NotNull] ReportPeriod reportPeriod,
            [NotNull] ICurrentTimeProvider currentTimeProvider,
            [NotNull] string formattedTimeFrame
        );
    }
}
