namespace Enterprise.Statistics.Schema
{
	using Core;

	/// <summary>
	/// Interface to provide converting a component specific data into uniform statistics data
	/// </summary>
    public interface IStatisticsComponentDataConverter
    {
        /// <summary>
        /// Turns any component data type into the uniform StatisticsData form the sink stores.
        /// </summary>
        StatisticsData ToUniformStatisticsData<TComponentData>(TComponentData data);
    }
}
