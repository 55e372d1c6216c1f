/*
 * Converts the two DLP component data types into uniform statistics schemas once, in the
 * constructor, and exposes each schema by name.
 */
using Enterprise.Statistics.Schema;
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Dlp
{
    public sealed class DlpStatisticsSchemaRegistry : IDlpStatisticsSchemaRegistry
    {
        public DlpStatisticsSchemaRegistry([NotNull] IStatisticsSchemaConverter schemaConverter)
        {
            DlpProcessingStatisticsSchema =
                schemaConverter.ToUniformStatisticsSchema(typeof(DlpProcessingStatisticsComponentData));
            DlpCategoriesDetectStatisticsSchema =
                schemaConverter.ToUniformStatisticsSchema(typeof(DlpCategoriesDetectStatisticsComponentData));
            // Schemas holds the same two instances, with the processing schema first, so lookup by
            // name and lookup by list agree.
            Schemas = new[] { DlpProcessingStatisticsSchema, DlpCategoriesDetectStatisticsSchema };
        }

        public StatisticsSchema[] Schemas { get; private set; }

        public StatisticsSchema DlpProcessingStatisticsSchema { get; private set; }

        public StatisticsSchema DlpCategoriesDetectStatisticsSchema { get; private set; }
    }
}
