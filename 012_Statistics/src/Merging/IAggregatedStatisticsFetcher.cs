/*
 * Fetches statistics for a schema over a time frame, aggregated across the named servers.
 */
using Enterprise.Statistics;
using Enterprise.Statistics.Schema;
using Statistics.Schema;

namespace Statistics.Merging
{
	public interface IAggregatedStatisticsFetcher
	{
		AggregatedStatisticsResult GetAggregatedStatistics(StatisticsSchema schema, string[] servers, TimeFrame timeFrame);
	}
}
