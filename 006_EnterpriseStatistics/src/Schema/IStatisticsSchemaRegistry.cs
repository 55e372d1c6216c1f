namespace Enterprise.Statistics.Schema
{
	/// <summary>
	/// Interface to the statistics schema registry
	/// </summary>
    public interface IStatisticsSchemaRegistry
    {
        /// <summary>
        /// All schemas the registry knows.
        /// </summary>
        StatisticsSchema[] Schemas { get; }
    }
}
