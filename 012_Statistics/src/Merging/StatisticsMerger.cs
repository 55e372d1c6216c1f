/*
 * Merges per-server statistics into one series of time periods. The time frame is cut into
 * consecutive slices of Quantum length starting at From. For each slice, the items at the same
 * period index are taken from every server, grouped by verdict and source, and their Count and
 * Size are summed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Enterprise.Statistics;
using Enterprise.Statistics.Reports.Model;

using Statistics.Reports.Model;

namespace Statistics.Merging
{
    public sealed class StatisticsMerger : IStatisticsMerger
    {
	    public ScanResultReportStatisticsData MergeStatistics(
			TimeFrame timeFrame,
            IEnumerable<GenericReportStatisticsData<ScanResultReportStatisticsDataItem>> statistics)
        {
			var mergedData = new ScanResultReportStatisticsData();
            var allPeriodsData = GetAllPeriodsData(timeFrame, statistics);
            // GetAllPeriodsData is lazy, so the whole period loop runs here, inside ToList.
            mergedData.StatisticsItems = allPeriodsData.ToList();
			return mergedData;
        }

        private IEnumerable<GenericReportStatisticsDataItemContainer<ScanResultReportStatisticsDataItem>> GetAllPeriodsData
            (TimeFrame timeFrame, IEnumerable<GenericReportStatisticsData<ScanResultReportStatisticsDataItem>> statistics)
        {
            DateTimeOffset periodStart = timeFrame.From;
            // The input is materialized once because it is enumerated again for every period.
            var statisticsList = statistics.ToList();
            int periodNumber = 0;

            // The loop compares only the DateTime parts, so offsets are ignored, and a slice that
            // starts before To is produced in full even if it ends after To. Example: From 00:00,
            // To 02:30 and Quantum of 1 h give periods 0, 1 and 2, ending at 01:00, 02:00 and
            // 03:00.
            while (periodStart.DateTime < timeFrame.To.DateTime)
            {
                DateTimeOffset periodEnd = periodStart.Add(timeFrame.Quantum);

                yield return MergeDataForTimePeriod(periodNumber++, periodStart.DateTime, periodEnd.DateTime, statisticsList);
                periodStart = periodEnd;
            }
        }
        
        private GenericReportStatisticsDataItemContainer<ScanResultReportStatisticsDataItem> MergeDataForTimePeriod(
            int periodNumber,
            DateTime dataFromPeriod,
            DateTime dataToPeriod,
            IEnumerable<GenericReportStatisticsData<ScanResultReportStatisticsDataItem>> statistics)
        {
            var periodData = new GenericReportStatisticsDataItemContainer<ScanResultReportStatisticsDataItem>();
            var periodVerdicts = GetPeriodVerdicts(periodNumber, statistics);
            periodData.Items = periodVerdicts.ToList();
            // The period is stored as DateTime values, without the offset.
            periodData.Period = new ReportStatisticsPeriodItem() { From = dataFromPeriod, To = dataToPeriod };
            return periodData;
        }

        private static IEnumerable<ScanResultReportStatisticsDataItem> GetPeriodVerdicts(int periodNumber, IEnumerable<GenericReportStatisticsData<ScanResultReportStatisticsDataItem>> statistics)
        {
            // Precondition: every server's StatisticsItems must have an entry at periodNumber,
            // meaning its periods line up with the same From and Quantum; otherwise the indexer
            // throws. With no servers, the period gets an empty item list.
            var allVerdicts =
                    from statisticFromServer in statistics
                    from timeFrameFilteredStatisticsItems in statisticFromServer.StatisticsItems[periodNumber].Items
                    select new { statisticFromServer, timeFrameFilteredStatisticsItems };

            // Example: server A has Virus/Mailbox with Count 2 and Size 10, and server B has
            // Virus/Mailbox with Count 3 and Size 5 in the same period; the result is one item
            // with Count 5 and Size 15.
            var perVerdictData =
                from recordsPerVerdicts in allVerdicts
                group recordsPerVerdicts.timeFrameFilteredStatisticsItems by new { recordsPerVerdicts.timeFrameFilteredStatisticsItems.Verdict, recordsPerVerdicts.timeFrameFilteredStatisticsItems.Source } into verdictGroup
                select new ScanResultReportStatisticsDataItem()
                {
                    Verdict = verdictGroup.Key.Verdict,
                    Source = verdictGroup.Key.Source,
                    Count = verdictGroup.Sum(recordsPerVerdicts => recordsPerVerdicts.Count),
                    Size = verdictGroup.Sum(recordsPerVerdicts => recordsPerVerdicts.Size)
                };
            return perVerdictData;
        }
    }
}
