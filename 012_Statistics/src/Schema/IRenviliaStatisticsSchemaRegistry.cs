/*
 * Extends the schema registry with the statistics schemas for antivirus, antispam and deferred
 * antispam data.
 */
using Enterprise.Statistics.Schema;

namespace Statistics.Schema
{
	public interface IRenviliaStatisticsSchemaRegistry : IStatisticsSchemaRegistry
	{
		StatisticsSchema AntivirusStatisticsSchema { get; }
		StatisticsSchema AntispamStatisticsSchema { get; }
		StatisticsSchema AntispamDeferredStatisticsSchema { get; }
	}
}
