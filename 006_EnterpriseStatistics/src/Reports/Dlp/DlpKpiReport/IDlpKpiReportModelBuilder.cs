/*
 * Builds the DLP KPI report model for a report period and the time zone the report is created in.
 */
using System;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Reports.Dlp.DlpKpiReport
{
    public interface IDlpKpiReportModelBuilder
    {
        [NotNull]
        DlpKpiReportModel Build([NotNull] ReportPeriod reportPeriod, [NotNull] TimeZoneInfo reportCreationTimeZone);
    }
}
