/*
 * Names the generic statistics container closed over scan-result items and marks it serializable.
 */
using System;
using Enterprise.Statistics.Reports.Model;

namespace Statistics.Reports.Model
{
	[Serializable]
	public class ScanResultReportStatisticsData : GenericReportStatisticsData<ScanResultReportStatisticsDataItem>
	{
	}
}
