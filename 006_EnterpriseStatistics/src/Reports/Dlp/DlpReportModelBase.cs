/*
 * Abstract, serializable base for DLP report models. It holds the local creation date and the
 * report period, which are set once in the constructor.
 */
namespace Enterprise.Statistics.Reports.Dlp
{
    using System;

    [Serializable]
    public abstract class DlpReportModelBase
    {
        protected DlpReportModelBase(DateTimeOffset localCreationDate, ReportPeriod period)
        {
            Period = period;
            LocalCreationDate = localCreationDate;
        }

        public DateTimeOffset LocalCreationDate { get; private set; }

        public ReportPeriod Period { get; private set; }
    }
}
