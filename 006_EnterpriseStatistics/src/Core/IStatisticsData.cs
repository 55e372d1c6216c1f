/*
 * Describes one statistics record: a component name and three non-null field arrays for integer
 * enum keys, string keys and long accumulators.
 */
using Enterprise.Statistics.Schema;
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Core
{
    public interface IStatisticsData
    {
        [NotNull]
        string ComponentName { get; }

        [NotNull]
        StatisticsDataField<int>[] EnumKeyFields { get; }

        [NotNull]
        StatisticsDataField<string>[] StringKeyFields { get; }

        [NotNull]
        StatisticsDataField<long>[] AccumulatorFields { get; }
    }
}
