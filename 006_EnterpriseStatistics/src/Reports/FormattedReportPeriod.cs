/*
 * Extends a report period with its display text, rejecting a null string through the guard; the
 * text can only be set inside this class.
 */
using System;
using Enterprise.Common;

namespace Enterprise.Statistics.Reports
{
    public class FormattedReportPeriod: ReportPeriod
    {
        public FormattedReportPeriod(DateTimeOffset fromDate, DateTimeOffset toDate, string formattedPeriod)
			: base(fromDate, toDate)
        {
            AdvancedGuard.CheckValuesNotNull(new { formattedPeriod });
			
			FormattedPeriod = formattedPeriod;
        }

        public string FormattedPeriod { get; private set; }
    }
}
