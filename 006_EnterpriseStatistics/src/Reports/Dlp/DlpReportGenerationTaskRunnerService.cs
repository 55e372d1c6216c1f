/*
 * Routes a report request by task id to whichever specific runner reports that it can run the
 * task, then returns that runner's result.
 */
namespace Enterprise.Statistics.Reports.Dlp
{
    using System.Linq;

    using Enterprise.Common;
    using Enterprise.Common.Localizing;

    public sealed class DlpReportGenerationTaskRunnerService : IDlpReportGenerationTaskRunner
    {
        private readonly IResourceProvider _resourceProvider;

        private readonly ISpecificDlpReportGenerationTaskRunner[] _reportGenerationTaskRunners;

        public DlpReportGenerationTaskRunnerService(IResourceProvider resourceProvider, params ISpecificDlpReportGenerationTaskRunner[] reportGenerationTaskRunners)
        {
            _resourceProvider = resourceProvider;
            _reportGenerationTaskRunners = reportGenerationTaskRunners;
        }

        public Report CreateAndStoreReport(string taskId)
        {
            // SingleOrDefault throws if two runners claim the same id. If no runner claims it,
            // GetNotNull is given a HumanReadableException carrying the localized task-not-found
            // text.
            var taskRunner = _reportGenerationTaskRunners
                .SingleOrDefault(t => t.CanRunTask(taskId))
                .GetNotNull(() => new HumanReadableException(_resourceProvider.GetString_Reports_TaskNotFound(taskId)));
            return taskRunner.CreateAndStoreReport(taskId);
        }
    }
}
