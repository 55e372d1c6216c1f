/*
 * Resolves an incident-based DLP report task by its id and generates its report. The task settings
 * are fetched from the supplied delegate on every call, so the current configuration is used each
 * time. The matching entry's schedule settings and report type select a generator from the
 * factory. That generator then builds the report from the task name and its DLP report settings.
 */
namespace Enterprise.Statistics.Reports.Dlp
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Enterprise.Common;
    using Enterprise.Configuration.Subsets.Dlp;
    using Enterprise.Configuration.Subsets.Dlp.Reports;
    using Enterprise.Statistics.Reports.Dlp.ReportGenerationTasks;

    public sealed class DlpIncidentBasedReportGenerationTaskRunner : ISpecificDlpReportGenerationTaskRunner
    {
        private readonly Func<IEnumerable<IDlpIncidentsBasedReportGenerationTaskSettings>> _getAllTasksSettings;

        private readonly DlpIncidentsBasedReportGeneratorFactory _reportGeneratorFactory;

        public DlpIncidentBasedReportGenerationTaskRunner(
            Func<IEnumerable<IDlpIncidentsBasedReportGenerationTaskSettings>> getAllTasksSettings,
            DlpIncidentsBasedReportGeneratorFactory reportGeneratorFactory)
        {
            _getAllTasksSettings = getAllTasksSettings.ToNotNullResultGuarded();
            _reportGeneratorFactory = reportGeneratorFactory;
        }

        public Report CreateAndStoreReport(string taskId)
        {
            // Single throws when no task, or more than one task, has this id.
            // DlpReportGenerationTaskRunnerService calls CanRunTask first, which filters out ids
            // no task has.
            IDlpIncidentsBasedReportGenerationTaskSettings task = _getAllTasksSettings().Single(t => t.Id == taskId);
            var reportGenerator = _reportGeneratorFactory.CreateReportGenerator(task.ReportGenerationTaskScheduleSettings, task.ReportType);
            return reportGenerator.Generate(task.Name, task.DlpReportSettings);
        }

        public bool CanRunTask(string taskId)
        {
            // Any is true as soon as one task has the id, so duplicate ids pass this check but
            // still make CreateAndStoreReport throw.
            return _getAllTasksSettings().Any(task => task.Id == taskId);
        }
    }
}
