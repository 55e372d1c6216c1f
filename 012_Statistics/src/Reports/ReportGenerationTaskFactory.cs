/*
 * Creates report generation tasks from schedule settings. The base class receives the logger, the
 * resource provider and a function that reads the settings subset. This class supplies only the
 * step that turns one settings entry into a task.
 */
using System;

using Configuration.SecurityForExchange.Statistics;

using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;
using Enterprise.Scheduling;
using Enterprise.Statistics;
using Enterprise.Statistics.Reports;

namespace Statistics.Reports
{
    public class ReportGenerationTaskFactory : ReportGenerationTaskFactoryBase<IRenviliaReportGenerationTaskScheduleSettingsSubset, IRenviliaReportGenerationTaskScheduleSettings>
    {
        private readonly ReportGenerationTaskArguments _reportGenerationTaskArguments;

        public ReportGenerationTaskFactory(
            IComponentLogger<ReportLoggingEvents> logger,
            IResourceProvider resourceProvider,
            Func<IRenviliaReportGenerationTaskScheduleSettingsSubset> getReportGenerationTasksSubset,
            ReportGenerationTaskArguments reportGenerationTaskArguments) : base(logger, resourceProvider, getReportGenerationTasksSubset)
        {
            _reportGenerationTaskArguments = reportGenerationTaskArguments;
        }

        /// <summary>
        /// Every task gets the same shared arguments and its own settings, so tasks differ only in
        /// what their settings specify.
        /// </summary>
        protected override ITask CreateReportGenerationTask(IRenviliaReportGenerationTaskScheduleSettings taskSettings)
        {
            return new ReportGenerationTask(_reportGenerationTaskArguments, taskSettings);
        }
    }
}
