/*
 * Runs as a scheduled task that generates one configured report and sends it by email. Execute
 * works out the reported period from the schedule settings and builds the report through the
 * shared performer using this task's name, area, detalization and type. It then passes the report
 * to the sender with the email options. The arguments object supplies shared services, while the
 * settings object belongs to this task alone.
 */
using Configuration.SecurityForExchange.Statistics;

using Enterprise.Common.Scheduling;
using Enterprise.Configuration.Subsets.Notifications;
using Enterprise.Configuration.Subsets.Statistics;
using Enterprise.Scheduling;
using Enterprise.Statistics.Reports;

namespace Statistics.Reports
{
    [Enterprise.Common.Threading.Concurrent]
    public sealed class ReportGenerationTask : ITask
    {
        private readonly ReportGenerationTaskArguments _reportGenerationTaskArguments;
        private readonly IRenviliaReportGenerationTaskScheduleSettings _reportGenerationTaskSettings;

        public ReportGenerationTask(
            ReportGenerationTaskArguments reportGenerationTaskArguments,
            IRenviliaReportGenerationTaskScheduleSettings reportGenerationTaskSettings)
        {
            _reportGenerationTaskArguments = reportGenerationTaskArguments;
            _reportGenerationTaskSettings = reportGenerationTaskSettings;
        }

        public IReport GeneratedReport { get; private set; }

        public void Execute(TaskStartReason taskStartReason)
        {
            // The period depends on the current time provider, so the same settings give different
            // ranges on different runs; the UTC offset comes from the same provider.
            ReportPeriod reportedPeriod = _reportGenerationTaskSettings.ReportGenerationTaskScheduleSettings.CalculateReportedPeriod(_reportGenerationTaskArguments.CurrentTimeProvider, _reportGenerationTaskArguments.FormatProvider);

            // The report is stored before sending, so GeneratedReport stays set even if SendReport
            // throws.
            GeneratedReport = _reportGenerationTaskArguments.ReportGenerationPerformer.PerformGeneration(
                _reportGenerationTaskArguments.ReportBuilder,
                new ReportBuildArguments(
                    _reportGenerationTaskSettings.Name,
                    _reportGenerationTaskSettings.ReportArea,
                    reportedPeriod.FromDate,
                    reportedPeriod.ToDate,
                    _reportGenerationTaskArguments.CurrentTimeProvider.GetUtcOffset(),
                    _reportGenerationTaskSettings.ReportDetalization,
                    _reportGenerationTaskSettings.ReportType));

            _reportGenerationTaskArguments.ReportSender.SendReport(
                GeneratedReport,
                _reportGenerationTaskSettings.ReportDetalization,
                _reportGenerationTaskSettings.EmailSendingSettings.SendToAdministrator,
                _reportGenerationTaskSettings.EmailSendingSettings.SendToAdditionalEmailAddresses,
                _reportGenerationTaskSettings.EmailSendingSettings.AdditionalEmailAddresses);
        }

        /// <summary>
        /// Contains no abort steps, so calling it does not interrupt a running Execute.
        /// </summary>
        public void TryAbort()
        {
        }
    }
}
