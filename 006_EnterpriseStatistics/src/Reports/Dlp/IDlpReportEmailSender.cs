/*
 * Hands a report, its notification settings and its local creation date to an asynchronous email
 * send; the method returns nothing.
 */
using System;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Reports.Dlp
{
    public interface IDlpReportEmailSender
    {
        void AsyncSendReport
        (
            [NotNull] Report report,
            [NotNull] IDlpReportNotificationSettings settings,
            DateTimeOffset localCreationDate
        );
    }
}
