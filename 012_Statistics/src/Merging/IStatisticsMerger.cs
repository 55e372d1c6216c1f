/*
 * Combines several sets of per-source statistics into a single scan-result statistics set for the
 * given time frame.
 */
using System.Collections.Generic;
using Enterprise.Statistics;
using Enterprise.Statistics.Reports.Model;
using Statistics.Reports.Model;

namespace Statistics.Merging
{
	public interface IStatisticsMerger
	{
		ScanResultReportStatisticsData MergeStatistics(TimeFrame timeFrame, IEnumerable<GenericReportStatisticsData<ScanResultReportStatisticsDataItem>> statistics);
	}
}
