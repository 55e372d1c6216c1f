/*
 * Ignores the task id and returns a Report built from two empty strings.
 */
namespace Enterprise.Statistics.Reports.Dlp
{
    public sealed class DlpReportGenerationTaskRunnerStub : IDlpReportGenerationTaskRunner
    {
        public Report CreateAndStoreReport(string taskId)
        {
            return new Report(string.Empty, string.Empty);
        }
    }
}
