/*
 * Emails finished DLP reports to the configured recipients in the background. AsyncSendReport
 * queues the work on the job executer only when at least one destination is enabled. The queued
 * job builds a message with the report as an HTML attachment, sends it and writes a localized
 * success or failure entry to the component log. Exceptions thrown while building or sending are
 * routed to the failure log by CriticalExceptionSafeHandle, apart from whatever that helper treats
 * as critical, so a failed send produces a failure entry for that report.
 */
namespace Enterprise.Statistics.Reports.Dlp
{
    using System;
    using Enterprise.Common;
    using Enterprise.Common.Collections;
    using Enterprise.Common.Helpers;
    using Enterprise.Common.Localizing;
    using Enterprise.Common.Logging;
    using Enterprise.Common.Mailing;
    using Enterprise.Common.Threading;
    using Enterprise.Configuration.Subsets.Dlp;
    using Enterprise.Configuration.Subsets.Dlp.Reports;

    using Environment = System.Environment;
    using Text = System.Text;

    public sealed class DlpReportEmailSender : IDlpReportEmailSender
    {
        private readonly IEmailSender _emailSender;

        private readonly IJobExecuter _jobExecuter;

        private readonly DlpReportSubjectProvider _reportSubjectProvider;

        private readonly IComponentLogger<ReportLoggingEvents> _componentLogger;

        private readonly IResourceProvider _resourceProvider;

        /// <summary>
        /// This is a delegate rather than a value, so the security officers' addresses are read at
        /// send time, after the job has been queued.
        /// </summary>
        private readonly Func<IDlpCommonNotificationSettingsSubset> _getDlpCommonNotificationSettings;

        public DlpReportEmailSender(
            IEmailSender emailSender,
            IJobExecuter jobExecuter,
            DlpReportSubjectProvider reportSubjectProvider,
            IComponentLogger<ReportLoggingEvents> componentLogger,
            IResourceProvider resourceProvider,
            Func<IDlpCommonNotificationSettingsSubset> getDlpCommonNotificationSettings)
        {
            _emailSender = emailSender;
            _jobExecuter = jobExecuter;
            _reportSubjectProvider = reportSubjectProvider;
            _componentLogger = componentLogger;
            _resourceProvider = resourceProvider;
            _getDlpCommonNotificationSettings = getDlpCommonNotificationSettings;
        }

        public void AsyncSendReport(Report report, IDlpReportNotificationSettings settings, DateTimeOffset localCreationDate)
        {
            // With both flags false nothing is queued and nothing is logged.
            if (settings.SendToSecurityOfficer || settings.SendToAdditionalEmailAddresses)
            {
                _jobExecuter.Add(() => SendReport(report, settings, localCreationDate));
            }
        }

        private void SendReport(Report report, IDlpReportNotificationSettings settings, DateTimeOffset localCreationDate)
        {
            // Declared outside the lambda so the failure handler can name the recipients. It stays
            // null if building the message throws before the list is joined.
            string recipients = null;
            ExceptionHandling.CriticalExceptionSafeHandle(
                () =>
                {
                    var message = BuildEmailMessage(report, settings, localCreationDate);
                    recipients = message.ToRecipients.JoinToString(", ");
                    _emailSender.SendEmail(message);
                    WriteSuccessLogMessage(report.Name, recipients);
                },
                exception => WriteErrorLogMessage(report.Name, recipients, exception));
        }

        private IEmailMessage BuildEmailMessage(Report report, IDlpReportNotificationSettings settings, DateTimeOffset localCreationDate)
        {
            var message = new EmailMessage();
            // Additional addresses are added first, then the security officers' addresses. No step
            // removes duplicates, so an address in both lists is added twice.
            if (settings.SendToAdditionalEmailAddresses)
            {
                message.ToRecipients.AddRange(settings.AdditionalEmailAddresses.GetEmails());
            }

            if (settings.SendToSecurityOfficer)
            {
                message.ToRecipients.AddRange(_getDlpCommonNotificationSettings().SecurityOfficersEmails.GetEmails());
            }

            // DateTimeOffset.DateTime keeps the local clock time and drops the offset, so the
            // subject shows the creation time as the report's local time.
            message.Subject = _reportSubjectProvider.GetReportSubject(localCreationDate.DateTime);
            // The report body is encoded as UTF-8 bytes and attached under a file name built from
            // the report name with an .html extension.
            message.Attachments.Add(new EmailAttachment(ReportFileNameBuilder.BuildFileName(report.Name, ".html"), Text.Encoding.UTF8.GetBytes(report.Body)));
            return message;
        }

        private void WriteSuccessLogMessage(string reportName, string recipients)
        {
            _componentLogger.Write(_resourceProvider.GetString_DlpReports_EmailSendingSuccess(recipients, reportName), ReportLoggingEvents.ReportEmailSendingSuccess);
        }

        private void WriteErrorLogMessage(string reportName, string recipients, Exception exception)
        {
            // The localized failure text and the exception message are joined with a newline into
            // a single log entry.
            _componentLogger.Write(_resourceProvider.GetString_DlpReports_EmailSendingFail(recipients, reportName) + Environment.NewLine + exception.Message, ReportLoggingEvents.ReportEmailSendingError);
        }
    }
}
