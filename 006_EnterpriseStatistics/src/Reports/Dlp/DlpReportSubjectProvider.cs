/*
 * Builds a report subject line. It formats the local creation time with the stored format provider
 * and passes that text to a caller-supplied function, which wraps it in the subject wording; the
 * function's result is returned unchanged.
 */
using System;
using Enterprise.Common.Utilities;

namespace Enterprise.Statistics.Reports.Dlp
{
    public sealed class DlpReportSubjectProvider
    {
        private readonly IFormatProvider _formatProvider;
        private readonly Func<string,string> _getReportSubjectTextFromFormattedCreationDate;

        public DlpReportSubjectProvider(Func<string,string> getReportSubjectTextFromFormattedCreationDate, IFormatProvider formatProvider)
        {
            _getReportSubjectTextFromFormattedCreationDate = getReportSubjectTextFromFormattedCreationDate;
            _formatProvider = formatProvider;
        }

        public string GetReportSubject(DateTime reportLocalCreationDate)
        {
            return _getReportSubjectTextFromFormattedCreationDate(TimeFormattingUtils.FormatReportCreationTime(reportLocalCreationDate, _formatProvider));
        }
    }
}
