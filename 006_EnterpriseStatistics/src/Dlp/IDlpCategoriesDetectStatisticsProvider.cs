/*
 * Supplies DLP category detection statistics items for a report period; both the period and the
 * returned sequence are declared non-null.
 */
using System.Collections.Generic;
using Enterprise.Statistics.Reports;
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Dlp
{
    public interface IDlpCategoriesDetectStatisticsProvider
    {
        [NotNull]
        IEnumerable<DlpCategoriesDetectStatisticsDataItem> GetStatistics([NotNull] ReportPeriod reportPeriod);
    }
}
