/*
 * Accepts statistics as a delegate that produces the data item.
 */
namespace Enterprise.Statistics.Core
{
	using System;

	/// <summary>
	/// IStatisticsDataSink
	/// </summary>
	public interface IStatisticsDataSink
	{
		void PutData(Func<StatisticsData> data);
	}
}
