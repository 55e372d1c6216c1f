/*
 * Drops the time of day from both bounds of a report period, in two variants that differ only in
 * the end bound.
 */
namespace Enterprise.Statistics.Reports
{
    public static class ReportPeriodExtensions
    {
        public static ReportPeriod GetQuickReportIntervalWithOnlyDateComponent(this ReportPeriod reportPeriod)
        {
            // The quick variant moves the end to the next midnight, so the whole final day is
            // included.
            return new ReportPeriod(
                reportPeriod.FromDate.Date,
                reportPeriod.ToDate.Date.AddDays(1));
        }

        public static ReportPeriod GetTaskGeneratedReportIntervalWithOnlyDateComponent(this ReportPeriod reportPeriod)
        {
            return new ReportPeriod(
                reportPeriod.FromDate.Date,
				reportPeriod.ToDate.Date);
        }
    }
}
