/*
 * Converts the antivirus, antispam and deferred antispam component data types into uniform
 * statistics schemas once, in the constructor. Each schema is exposed on its own property and also
 * in one combined array.
 */
using System.Linq;

using BusinessRules.Antispam.ContentReputation.Statistics;
using BusinessRules.Antispam.Statistics;

using Enterprise.Statistics.Schema;

namespace Statistics.Schema
{
	public sealed class RenviliaStatisticsSchemaRegistry : IRenviliaStatisticsSchemaRegistry
	{
		public RenviliaStatisticsSchemaRegistry(IStatisticsSchemaConverter schemaConverter)
		{
			AntivirusStatisticsSchema = schemaConverter.ToUniformStatisticsSchema(typeof(BusinessRules.Antivirus.AntivirusStatisticsComponentData));
			AntispamStatisticsSchema = schemaConverter.ToUniformStatisticsSchema(typeof (AntispamStatisticsComponentData));
			AntispamDeferredStatisticsSchema = schemaConverter.ToUniformStatisticsSchema(typeof (AntispamDeferredStatisticsComponentData));

	        // Schemas holds the same instances as the three properties, in the order antivirus,
	        // antispam, deferred antispam.
	        Schemas = new[]
			{
				AntivirusStatisticsSchema, 
				AntispamStatisticsSchema, 
				AntispamDeferredStatisticsSchema
			}
				.ToArray();
		}

		public StatisticsSchema[] Schemas { get; }
        
		public StatisticsSchema AntivirusStatisticsSchema { get; }
		
		public StatisticsSchema AntispamStatisticsSchema { get; }

		public StatisticsSchema AntispamDeferredStatisticsSchema { get; }
	}
}
