/*
 * Creates a named DLP report from settings, a period and a creation time zone; contravariance lets
 * a creator for general settings accept more specific settings types, and the period must be a
 * defined enum value.
 */
using System;
using Enterprise.Common;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Reports.Dlp
{
    public interface IDlpReportCreator<in TDlpReportSettings> where TDlpReportSettings : ICommonDlpReportSettings
    {
        [NotNull]
        Report CreateReport
        (
            [NotNull] string reportName,
            [NotNull] TDlpReportSettings reportSettings,
            [ValidEnumValue] ReportPeriod reportPeriod,
            [NotNull] TimeZoneInfo reportCreationTimeZone
        );
    }
}
