namespace Enterprise.Statistics.Core
{
	using System.Collections.Generic;
	using System.ServiceModel;
	using Common.Services.Wcf;
	using DataAccessLayer;

	/// <summary>
	/// IStatisticsDataLoader interfac
	/// </summary>
	[ServiceContract]
	[ServiceTimeout("01:00:00")]
	public interface IStatisticsDataLoader
	{
		/// <summary>
		/// Loads statistics.
		/// </summary>
		/// <param name="schema">Data schema.</param>
		/// <returns>List of data</returns>
		[OperationContract]
		IEnumerable<StatisticsTimedData> Load(Schema.StatisticsSchema schema, TimeFrame timeFrame);

		/// <summary>
		/// Not marked as an operation contract, so this overload is not exposed over WCF.
		/// </summary>
		IEnumerable<StatisticsTimedData> Load(
			Schema.StatisticsSchema schema,
			TimeFrame timeFrame,
			params StatisticsFilteringField[] filteringFields);

		/// <summary>
		/// Performs specified statistic data sort, cut
		/// and filter operations.
		/// </summary>
		/// <param name="schema">Data schema.</param>
		/// <param name="timeFrame">Time frame.</param>
		/// <param name="count">Number of records to take.</param>
		/// <param name="sortingFields">Sorting fields.</param>
		/// <param name="filteringField">Filtering fields.</param>
		/// <returns>Ordered enumerable of selected records.</returns>
		IEnumerable<StatisticsTimedData> LoadTopOrderedData(
			Schema.StatisticsSchema schema,
			TimeFrame timeFrame,
			int count,
			StatisticsSortingField[] sortingFields,
			StatisticsFilteringField filteringField);
	}
}
