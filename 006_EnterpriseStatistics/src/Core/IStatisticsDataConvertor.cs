namespace Enterprise.Statistics.Core
{
	using System.Collections.Generic;

	/// <summary>
	/// IStatisticsDataConvertor
	/// </summary>
	public interface IStatisticsDataConvertor<out TConvertedResult>
	{
		/// <summary>
		/// Converts the specified TData.
		/// </summary>
		/// <param name="statistics">The statistics.</param>
		/// <returns></returns>
		TConvertedResult Convert(IEnumerable<StatisticsTimedData> statistics);
	}
}
