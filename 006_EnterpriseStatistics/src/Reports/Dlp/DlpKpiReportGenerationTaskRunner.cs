/*
 * Runs DLP KPI report generation tasks, looking each one up by id among the settings a delegate
 * returns. The delegate is invoked on each call rather than once, so every lookup sees the
 * settings it currently returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using Enterprise.Statistics.Reports.Dlp.ReportGenerationTasks;

namespace Enterprise.Statistics.Reports.Dlp
{
    public class DlpKpiReportGenerationTaskRunner : ISpecificDlpReportGenerationTaskRunner
    {
        public DlpKpiReportGenerationTaskRunner(
            Func<IEnumerable<IDlpKpiReportGenerationTaskSettings>> getAllTasksSettings,
            DlpKpiReportGeneratorFactory reportGeneratorFactory)
        {
            _getAllTasksSettings = getAllTasksSettings.ToNotNullResultGuarded();
            _reportGeneratorFactory = reportGeneratorFactory;
        }


        
        public Report CreateAndStoreReport(String taskId)
        {
            // Single needs exactly one task with this id; no match, or several matches, throw
            // InvalidOperationException.
            IDlpKpiReportGenerationTaskSettings notNullKpiReportGenerationTaskSettings = _getAllTasksSettings().Single(task => task.Id == taskId);

            // A generator is built from the task's schedule settings, then given the task name and
            // its report settings to produce the report, which is returned to the caller.
            DlpReportGenerator<ICommonDlpReportSettings> reportGenerator = _reportGeneratorFactory.CreateReportGenerator(
                notNullKpiReportGenerationTaskSettings.ReportGenerationTaskScheduleSettings);
            Report generatedReport = reportGenerator.Generate(
                notNullKpiReportGenerationTaskSettings.Name, notNullKpiReportGenerationTaskSettings.DlpReportSettings);

            return generatedReport;
        }

        
        public bool CanRunTask(String taskId)
        {
            // Any is true when one or more tasks have this id and false when the settings sequence
            // is empty.
            Boolean result = _getAllTasksSettings().Any(task => task.Id == taskId);
            return result;
        }

        private readonly Func<IEnumerable<IDlpKpiReportGenerationTaskSettings>> _getAllTasksSettings;
        private readonly DlpKpiReportGeneratorFactory _reportGeneratorFactory;
    }
}
