using System;

namespace Common.Dashboard
{
	/// <summary>
	/// Gives a component's dashboard statistics day by day.
	/// </summary>
	public interface IComponentStatisticsFetcher
	{
		DatedVerdictStatistics[] GetDailyStatistics(DateTime[] days);
	}
}
