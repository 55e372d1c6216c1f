/*
 * Extends a statistics item with the size, server identifier and source code that the filters
 * match on.
 */
using System;
using Enterprise.Statistics.Reports.Model;

namespace Statistics.Reports.Model
{
	[Serializable]
	public class ScanResultReportStatisticsDataItem : ReportStatisticsDataItem
	{
		public long Size { get; set; }
		public string ServerIdentifier { get; set; }
		public int Source { get; set; }
	}
}
