/*
 * Extends the general schema registry with named, non-null access to the DLP processing and
 * category-detection schemas.
 */
using Enterprise.Statistics.Schema;
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Dlp
{
    public interface IDlpStatisticsSchemaRegistry : IStatisticsSchemaRegistry
    {
        [NotNull]
        StatisticsSchema DlpProcessingStatisticsSchema { get; }

        [NotNull]
        StatisticsSchema DlpCategoriesDetectStatisticsSchema { get; }
    }
}
