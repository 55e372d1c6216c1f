/*
 * Contract that merges serialized statistics from several hosts into an array of
 * VerdictDescription.
 */
namespace Enterprise.Ksc.Integration.Statistics
{
    public interface IPluginStatisticsAggregator
    {
        VerdictDescription[] AggregateSerializedStatistics(string[] serializedStatisticsFromHosts);
    }
}
