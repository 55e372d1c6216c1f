namespace Enterprise.Statistics.Core
{
	using System.Collections.Generic;
	using System.ServiceModel;
	using Common.Services.Wcf;
	using DataAccessLayer;

	/// <summary>
	/// Exposes LoadTopOrderedData as a WCF operation with a one-hour service timeout, matching
	/// IStatisticsDataLoader.
	/// </summary>
	[ServiceContract]
	[ServiceTimeout("01:00:00")]
	public interface ITopStatisticsDataLoader
	{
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
		[OperationContract]
		IEnumerable<StatisticsTimedData> LoadTopOrderedData(
			Schema.StatisticsSchema schema,
			TimeFrame timeFrame,
			int count,
			StatisticsSortingField[] sortingFields,
			StatisticsFilteringField filteringField);
	}
}
