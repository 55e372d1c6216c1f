/*
 * Generates a named, non-null report from a settings object of the contravariant settings type.
 */
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Reports.Dlp.ReportGenerationTasks
{
    public interface IDlpReportGenerator<in TDlpReportSettings>
    {
        [NotNull]
        Report Generate([NotNull] string reportName, [NotNull] TDlpReportSettings dlpReportSettings);
    }
}
