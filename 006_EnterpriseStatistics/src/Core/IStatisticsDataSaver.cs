namespace Enterprise.Statistics.Core
{
	using System;
	using System.ServiceModel;

	/// <summary>
	/// IStatisticsDataSaver
	/// </summary>
	[ServiceContract]
	public interface IStatisticsDataSaver
	{
		/// <summary>
		/// Save the specified statistics data item.
		/// </summary>
		/// <param name="time">The converted to UTC time of subject operation.</param>
		/// <param name="data">The data.</param>
		[OperationContract]
		void Save(DateTime time, StatisticsData data);
	}
}
