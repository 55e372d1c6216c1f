/*
 * Carries the outcome of an aggregated fetch: the merged data, the servers included in it, and the
 * servers skipped or failed.
 */
using Statistics.Reports.Model;

namespace Statistics.Merging
{
	public class AggregatedStatisticsResult
	{
		public AggregatedStatisticsResult(ScanResultReportStatisticsData data, string[] reportedServers, string[] notReportedServers)
		{
			Data = data;
			ReportedServers = reportedServers;
			NotReportedServers = notReportedServers;
		}

		public ScanResultReportStatisticsData Data { get; }

	    public string[] ReportedServers { get; }

	    public string[] NotReportedServers { get; }
	}
}
